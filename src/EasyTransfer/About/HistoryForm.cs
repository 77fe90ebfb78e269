using System;
using System.Windows.Forms;

namespace EasyTransfer.About
{
    /// <summary>
    /// The change history: each released version with its date. The only release the program
    /// knows is its own.
    /// </summary>
    public partial class HistoryForm : Form
    {
        public HistoryForm()
        {
            InitializeComponent();
            lstHistory.Items.Add(Program.VersionType + " - " + Program.PublishDate);
        }
    }
}
