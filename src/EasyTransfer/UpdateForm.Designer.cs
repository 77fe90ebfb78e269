namespace EasyTransfer
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	
	partial class UpdateForm
	{
		private System.Windows.Forms.Label lblCurrent;
		private System.Windows.Forms.Label lblLatest;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.LinkLabel lnkDownload;
		
		private void InitializeComponent()
		{
			this.lblCurrent = new System.Windows.Forms.Label();
			this.lblLatest = new System.Windows.Forms.Label();
			this.lblStatus = new System.Windows.Forms.Label();
			this.lnkDownload = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// lblCurrent
			// 
			this.lblCurrent.AutoSize = true;
			this.lblCurrent.Location = new System.Drawing.Point(12, 15);
			this.lblCurrent.Name = "lblCurrent";
			// 
			// lblLatest
			// 
			this.lblLatest.AutoSize = true;
			this.lblLatest.Location = new System.Drawing.Point(12, 40);
			this.lblLatest.Name = "lblLatest";
			// 
			// lblStatus
			// 
			this.lblStatus.Location = new System.Drawing.Point(12, 65);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(330, 40);
			// 
			// lnkDownload
			// 
			this.lnkDownload.AutoSize = true;
			this.lnkDownload.Location = new System.Drawing.Point(12, 110);
			this.lnkDownload.Name = "lnkDownload";
			this.lnkDownload.Text = "دریافت نگارش جدید";
			this.lnkDownload.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDownload_LinkClicked);
			// 
			// UpdateForm
			// 
			this.ClientSize = new System.Drawing.Size(354, 140);
			this.Controls.Add(this.lblCurrent);
			this.Controls.Add(this.lblLatest);
			this.Controls.Add(this.lblStatus);
			this.Controls.Add(this.lnkDownload);
			this.Font = new System.Drawing.Font("B Yagut", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UpdateForm";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RightToLeftLayout = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "بروز رسانی نرم افزار";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
