namespace EasyTransfer.About
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	
	partial class AboutForm
	{
		private System.Windows.Forms.PictureBox picLogo;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Label lblPublishDate;
		private System.Windows.Forms.Label lblManager;
		private System.Windows.Forms.Label lblProductID;
		
		private void InitializeComponent()
		{
			this.picLogo = new System.Windows.Forms.PictureBox();
			this.lblName = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.lblPublishDate = new System.Windows.Forms.Label();
			this.lblManager = new System.Windows.Forms.Label();
			this.lblProductID = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// picLogo
			// 
			this.picLogo.Location = new System.Drawing.Point(12, 12);
			this.picLogo.Name = "picLogo";
			this.picLogo.Size = new System.Drawing.Size(64, 64);
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.Font = new System.Drawing.Font("B Yagut", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblName.Location = new System.Drawing.Point(90, 12);
			this.lblName.Name = "lblName";
			// 
			// lblVersion
			// 
			this.lblVersion.AutoSize = true;
			this.lblVersion.Location = new System.Drawing.Point(90, 40);
			this.lblVersion.Name = "lblVersion";
			// 
			// lblPublishDate
			// 
			this.lblPublishDate.AutoSize = true;
			this.lblPublishDate.Location = new System.Drawing.Point(90, 62);
			this.lblPublishDate.Name = "lblPublishDate";
			// 
			// lblManager
			// 
			this.lblManager.AutoSize = true;
			this.lblManager.Location = new System.Drawing.Point(90, 84);
			this.lblManager.Name = "lblManager";
			// 
			// lblProductID
			// 
			this.lblProductID.AutoSize = true;
			this.lblProductID.Location = new System.Drawing.Point(90, 106);
			this.lblProductID.Name = "lblProductID";
			// 
			// AboutForm
			// 
			this.ClientSize = new System.Drawing.Size(354, 135);
			this.Controls.Add(this.picLogo);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblPublishDate);
			this.Controls.Add(this.lblManager);
			this.Controls.Add(this.lblProductID);
			this.Font = new System.Drawing.Font("B Yagut", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutForm";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RightToLeftLayout = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "درباره نرم افزار";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
