using System;
using System.Windows.Forms;

namespace EasyTransfer.About
{
    /// <summary>
    /// About the maker: its image and what the program knows of it.
    /// </summary>
    public partial class ValdaLorForm : Form
    {
        public ValdaLorForm()
        {
            InitializeComponent();
            lblManager.Text = "مدیر: " + Program.Manager;
        }
    }
}
