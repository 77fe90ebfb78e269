namespace EasyTransfer.About
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	
	partial class HistoryForm
	{
		private System.Windows.Forms.ListBox lstHistory;
		
		private void InitializeComponent()
		{
			this.lstHistory = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// lstHistory
			// 
			this.lstHistory.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstHistory.Name = "lstHistory";
			// 
			// HistoryForm
			// 
			this.ClientSize = new System.Drawing.Size(354, 200);
			this.Controls.Add(this.lstHistory);
			this.Font = new System.Drawing.Font("B Yagut", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "HistoryForm";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RightToLeftLayout = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "تاریخچه تغییرات";
			this.ResumeLayout(false);
		}
	}
}
