namespace EasyTransfer.About
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	
	partial class ValdaLorForm
	{
		private System.Windows.Forms.PictureBox picValdaLor;
		private System.Windows.Forms.Label lblManager;
		
		private void InitializeComponent()
		{
			this.picValdaLor = new System.Windows.Forms.PictureBox();
			this.lblManager = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// picValdaLor
			// 
			this.picValdaLor.Image = global::EasyTransfer.Properties.Resources.valdalor;
			this.picValdaLor.Location = new System.Drawing.Point(12, 12);
			this.picValdaLor.Name = "picValdaLor";
			this.picValdaLor.Size = new System.Drawing.Size(128, 128);
			this.picValdaLor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			// 
			// lblManager
			// 
			this.lblManager.AutoSize = true;
			this.lblManager.Location = new System.Drawing.Point(150, 12);
			this.lblManager.Name = "lblManager";
			// 
			// ValdaLorForm
			// 
			this.ClientSize = new System.Drawing.Size(354, 152);
			this.Controls.Add(this.picValdaLor);
			this.Controls.Add(this.lblManager);
			this.Font = new System.Drawing.Font("B Yagut", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ValdaLorForm";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RightToLeftLayout = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "درباره ایزی سافت";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
