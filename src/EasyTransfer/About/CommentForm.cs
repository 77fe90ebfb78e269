/*
 * Sends the user's comment and name through Utils.SendComment, showing every outcome in a
 * MessageForm; a blank comment is refused before any send.
 */
using System;
using System.Windows.Forms;

namespace EasyTransfer.About
{
    /// <summary>
    /// Users' comments: the user writes a comment, with a name, and sends it to the site.
    /// </summary>
    public partial class CommentForm : Form
    {
        public CommentForm()
        {
            InitializeComponent();
        }

        void btnSend_Click(object sender, EventArgs e)
        {
            // Only the comment is checked; the name is sent as typed, even when empty.
            if (txtComment.Text.Trim() == "")
            {
                MessageForm msg = new MessageForm("متن نظر را وارد کنید", "");
                msg.ShowDialog();
                return;
            }
            try
            {
                Utils.SendComment(txtName.Text, txtComment.Text);
                // Cleared only after a send that did not throw, so a failed send keeps the text
                // for another try.
                txtComment.Text = "";
                MessageForm msg = new MessageForm("نظر شما با موفقیت ارسال شد", "");
                msg.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageForm msg = new MessageForm("ارسال نظر موفقیت آمیز نبود", ex.Message);
                msg.ShowDialog();
            }
        }
    }
}
