namespace EasyTransfer.About
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	
	partial class PdfForm
	{
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblPath;
		private System.Windows.Forms.Button btnOpen;
		
		private void InitializeComponent()
		{
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblPath = new System.Windows.Forms.Label();
			this.btnOpen = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.Location = new System.Drawing.Point(12, 15);
			this.lblTitle.Name = "lblTitle";
			// 
			// lblPath
			// 
			this.lblPath.Location = new System.Drawing.Point(12, 40);
			this.lblPath.Name = "lblPath";
			this.lblPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblPath.Size = new System.Drawing.Size(360, 40);
			// 
			// btnOpen
			// 
			this.btnOpen.Location = new System.Drawing.Point(12, 85);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new System.Drawing.Size(150, 27);
			this.btnOpen.Text = "باز کردن با نمایشگر PDF";
			this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
			// 
			// PdfForm
			// 
			this.ClientSize = new System.Drawing.Size(384, 124);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.lblPath);
			this.Controls.Add(this.btnOpen);
			this.Font = new System.Drawing.Font("B Yagut", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PdfForm";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RightToLeftLayout = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "راهنما";
			this.Load += new System.EventHandler(this.PdfForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
