using System;
using System.Windows.Forms;

namespace EasyTransfer.About
{
    /// <summary>
    /// About the program: its logo, name, version, publish date and manager.
    /// </summary>
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            picLogo.Image = Program.AboutLogo;
            lblName.Text = Program.SoftwareNameFa + " (" + Program.SoftwareName + ")";
            lblVersion.Text = Program.VersionType;
            lblPublishDate.Text = "تاریخ انتشار: " + Program.PublishDate;
            lblManager.Text = "مدیر: " + Program.Manager;
            lblProductID.Text = "شناسه محصول: " + Program.ProductID;
        }
    }
}
