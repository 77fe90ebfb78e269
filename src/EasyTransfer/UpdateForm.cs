using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace EasyTransfer
{
    /// <summary>
    /// Shows the running and the newest version, and offers the site's download page when the
    /// site has a newer one.
    /// </summary>
    public partial class UpdateForm : Form
    {
        /// <param name="newer">True when Utils.CheckUpdates has just found a newer version; false
        /// from the update button, where the form asks the site itself.</param>
        public UpdateForm(bool newer)
        {
            InitializeComponent();
            lblCurrent.Text = "نگارش فعلی: " + Utils.CurrentVersion.ToString(2);
            try
            {
                Version latest = newer ? Utils.LatestVersion : Utils.AskLatestVersion();
                lblLatest.Text = "آخرین نگارش: " + latest;
                bool isNewer = latest > Utils.CurrentVersion;
                lnkDownload.Visible = isNewer;
                lblStatus.Text = isNewer ? "نگارش جدید نرم افزار منتشر شده است" : "نگارش فعلی آخرین نگارش نرم افزار است";
            }
            catch (Exception ex)
            {
                lblStatus.Text = "ارتباط با سایت برقرار نشد: " + ex.Message;
            }
        }

        void lnkDownload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(Utils.SiteUrl + "download.html");
        }
    }
}
