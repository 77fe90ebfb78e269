using System;
using System.Data.Common;
using System.Windows.Forms;

namespace EasyLock
{
    /// <summary>
    /// Shows the program name and this machine's code for the user to send to the seller, and
    /// takes the activation code the seller returns.
    /// </summary>
    public partial class ActivationForm : Form
    {
        readonly EasyEncryption encryption;
        readonly DbConnection connection;

        public ActivationForm(ActivationType type, EasyEncryption encryption, DbConnection connection, string programName)
        {
            this.encryption = encryption;
            this.connection = connection;
            InitializeComponent();
            this.Text = type == ActivationType.Extension ? "تمدید لایسنس" : "فعال سازی نرم افزار";
            lblProgramName.Text = programName;
            txtMachineCode.Text = EasyEncryption.MachineCode();
            // Only an extension has a current licence to show.
            lblExpire.Visible = type == ActivationType.Extension;
            lblExpire.Text = "تاریخ پایان لایسنس فعلی: " + encryption.Expire.ToString("yyyy/MM/dd");
        }

        void btnActivate_Click(object sender, EventArgs e)
        {
            string code = txtCode.Text.Trim();
            if (code == "")
            {
                lblMessage.Text = "کد فعال سازی را وارد کنید";
                return;
            }
            if (!encryption.Apply(code))
            {
                lblMessage.Text = "کد فعال سازی معتبر نیست";
                return;
            }
            try
            {
                encryption.Save(connection, code);
            }
            catch (Exception ex)
            {
                lblMessage.Text = "ذخیره کد فعال سازی موفقیت آمیز نبود: " + ex.Message;
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
