using System;
using System.Windows.Forms;

namespace EasyTransfer
{
    /// <summary>
    /// The program's message dialog: the message, and the detail (an exception's text) only when
    /// there is one.
    /// </summary>
    public partial class MessageForm : Form
    {
        public MessageForm(string message, string detail)
        {
            InitializeComponent();
            this.Text = Program.SoftwareNameFa;
            lblMessage.Text = message;
            txtDetail.Text = detail;
            txtDetail.Visible = !string.IsNullOrEmpty(detail);
        }
    }
}
