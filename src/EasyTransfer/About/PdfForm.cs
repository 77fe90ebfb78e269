using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace EasyTransfer.About
{
    /// <summary>
    /// A help document, Help\name.pdf beside the executable. No PDF viewer control runs under Mono,
    /// so the form opens the document with the system's PDF viewer.
    /// </summary>
    public partial class PdfForm : Form
    {
        readonly string path;

        public PdfForm(string name, string title)
        {
            InitializeComponent();
            lblTitle.Text = title;
            path = Path.Combine(Program.currentDirectory, "Help", name + ".pdf");
            lblPath.Text = path;
        }

        void PdfForm_Load(object sender, EventArgs e)
        {
            if (!File.Exists(path))
            {
                MessageForm msg = new MessageForm("فایل راهنما یافت نشد", path);
                msg.ShowDialog();
                this.Close();
            }
        }

        void btnOpen_Click(object sender, EventArgs e)
        {
            Process.Start(path);
        }
    }
}
