namespace EasyLock
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	
	partial class ActivationForm
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblProgramName;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtMachineCode;
		private System.Windows.Forms.Label lblExpire;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtCode;
		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.Button btnActivate;
		private System.Windows.Forms.Button btnCancel;
		
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.lblProgramName = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtMachineCode = new System.Windows.Forms.TextBox();
			this.lblExpire = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.txtCode = new System.Windows.Forms.TextBox();
			this.lblMessage = new System.Windows.Forms.Label();
			this.btnActivate = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Text = "نام نرم افزار:";
			// 
			// lblProgramName
			// 
			this.lblProgramName.AutoSize = true;
			this.lblProgramName.Location = new System.Drawing.Point(110, 15);
			this.lblProgramName.Name = "lblProgramName";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 45);
			this.label2.Text = "کد سیستم (برای فروشنده ارسال کنید):";
			// 
			// txtMachineCode
			// 
			this.txtMachineCode.Location = new System.Drawing.Point(12, 65);
			this.txtMachineCode.Name = "txtMachineCode";
			this.txtMachineCode.ReadOnly = true;
			this.txtMachineCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtMachineCode.Size = new System.Drawing.Size(360, 21);
			// 
			// lblExpire
			// 
			this.lblExpire.AutoSize = true;
			this.lblExpire.Location = new System.Drawing.Point(12, 95);
			this.lblExpire.Name = "lblExpire";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 120);
			this.label3.Text = "کد فعال سازی:";
			// 
			// txtCode
			// 
			this.txtCode.Location = new System.Drawing.Point(12, 140);
			this.txtCode.Name = "txtCode";
			this.txtCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtCode.Size = new System.Drawing.Size(360, 21);
			// 
			// lblMessage
			// 
			this.lblMessage.ForeColor = System.Drawing.Color.Red;
			this.lblMessage.Location = new System.Drawing.Point(12, 170);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(360, 30);
			// 
			// btnActivate
			// 
			this.btnActivate.Location = new System.Drawing.Point(12, 205);
			this.btnActivate.Name = "btnActivate";
			this.btnActivate.Size = new System.Drawing.Size(100, 27);
			this.btnActivate.Text = "فعال سازی";
			this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(118, 205);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(100, 27);
			this.btnCancel.Text = "انصراف";
			// 
			// ActivationForm
			// 
			this.AcceptButton = this.btnActivate;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(384, 244);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblProgramName);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtMachineCode);
			this.Controls.Add(this.lblExpire);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtCode);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.btnActivate);
			this.Controls.Add(this.btnCancel);
			this.Font = new System.Drawing.Font("B Yagut", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ActivationForm";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RightToLeftLayout = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
