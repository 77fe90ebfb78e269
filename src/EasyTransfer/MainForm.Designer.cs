namespace EasyTransfer
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	
	partial class MainForm
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		private System.Windows.Forms.Ribbon ribbon1;
		private System.Windows.Forms.RibbonTab ribbonTab1;
		
		private System.Windows.Forms.RibbonPanel ribbonPanel1;
		private System.Windows.Forms.RibbonPanel ribbonPanel2;
		private System.Windows.Forms.RibbonButton ribbonButtonDTest;
		private System.Windows.Forms.RibbonPanel ribbonPanel3;
		
		private System.Windows.Forms.RibbonButton ribbonButtonTransfer;
		
		private System.Windows.Forms.GroupBox groupSource;
		private System.Windows.Forms.ComboBox cmbSAuthentication;
		private System.Windows.Forms.Label lblSTable;
		private System.Windows.Forms.Label lblSDatabase;
		private System.Windows.Forms.TextBox txtSTable;
		private System.Windows.Forms.TextBox txtSDatabase;
		private System.Windows.Forms.TextBox txtSPassword;
		private System.Windows.Forms.Label lblSPassword;
		private System.Windows.Forms.TextBox txtSLogin;
		private System.Windows.Forms.Label lblSLogin;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtSServerName;
		private System.Windows.Forms.Label lblSServerName;
		private System.Windows.Forms.GroupBox groupDestination;
		private System.Windows.Forms.ComboBox cmbDAuthentication;
		private System.Windows.Forms.Label lblDTable;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtDTable;
		private System.Windows.Forms.TextBox txtDDatabase;
		private System.Windows.Forms.TextBox txtDPassword;
		private System.Windows.Forms.Label lblDPassword;
		private System.Windows.Forms.TextBox txtDLogin;
		private System.Windows.Forms.Label lblDLogin;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtDServerName;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.RibbonCheckBox ribbonCheckBoxTable;
		private System.Windows.Forms.RibbonCheckBox ribbonCheckBoxSP;
		private System.Windows.Forms.RibbonCheckBox ribbonCheckBoxScript;
		private System.Windows.Forms.RibbonSeparator ribbonSeparator3;
		private System.Windows.Forms.RibbonTab ribbonTab3;
		private System.Windows.Forms.RibbonPanel ribbonPanel5;
		private System.Windows.Forms.RibbonButton ribbonButton5;
		private System.Windows.Forms.RibbonPanel ribbonPanel6;
		private System.Windows.Forms.RibbonButton ribbonButton6;
		private System.Windows.Forms.RibbonPanel ribbonPanel7;
		private System.Windows.Forms.RibbonButton ribbonButton14;
		private System.Windows.Forms.RibbonButton ribbonButton7;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLblExp;
		private System.Windows.Forms.RibbonTab ribbonTab4;
		private System.Windows.Forms.RibbonPanel ribbonPanel10;
		private System.Windows.Forms.RibbonPanel ribbonPanel11;
		private System.Windows.Forms.RibbonPanel ribbonPanel12;
		private System.Windows.Forms.RibbonPanel ribbonPanel9;
		private System.Windows.Forms.RibbonButton ribbonButton9;
		private System.Windows.Forms.RibbonButton ribbonButton15;
		private System.Windows.Forms.RibbonButton ribbonButton16;
		private System.Windows.Forms.RibbonButton ribbonButton17;
		private System.Windows.Forms.RibbonButton ribbonButton8;
		private System.Windows.Forms.RibbonPanel ribbonPanel4;
		private System.Windows.Forms.RibbonButton ribbonButton1;
		private System.Windows.Forms.RibbonButton ribbonButtonSTest;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EasyTransfer.MainForm));
			this.ribbonTab1 = new System.Windows.Forms.RibbonTab();
			this.ribbonPanel1 = new System.Windows.Forms.RibbonPanel();
			this.ribbonButton1 = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel2 = new System.Windows.Forms.RibbonPanel();
			this.ribbonButtonDTest = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel3 = new System.Windows.Forms.RibbonPanel();
			this.ribbonCheckBoxTable = new System.Windows.Forms.RibbonCheckBox();
			this.ribbonCheckBoxScript = new System.Windows.Forms.RibbonCheckBox();
			this.ribbonCheckBoxSP = new System.Windows.Forms.RibbonCheckBox();
			this.ribbonSeparator3 = new System.Windows.Forms.RibbonSeparator();
			this.ribbonButtonTransfer = new System.Windows.Forms.RibbonButton();
			this.groupSource = new System.Windows.Forms.GroupBox();
			this.cmbSAuthentication = new System.Windows.Forms.ComboBox();
			this.lblSTable = new System.Windows.Forms.Label();
			this.lblSDatabase = new System.Windows.Forms.Label();
			this.txtSTable = new System.Windows.Forms.TextBox();
			this.txtSDatabase = new System.Windows.Forms.TextBox();
			this.txtSPassword = new System.Windows.Forms.TextBox();
			this.lblSPassword = new System.Windows.Forms.Label();
			this.txtSLogin = new System.Windows.Forms.TextBox();
			this.lblSLogin = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txtSServerName = new System.Windows.Forms.TextBox();
			this.lblSServerName = new System.Windows.Forms.Label();
			this.groupDestination = new System.Windows.Forms.GroupBox();
			this.cmbDAuthentication = new System.Windows.Forms.ComboBox();
			this.lblDTable = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.txtDTable = new System.Windows.Forms.TextBox();
			this.txtDDatabase = new System.Windows.Forms.TextBox();
			this.txtDPassword = new System.Windows.Forms.TextBox();
			this.lblDPassword = new System.Windows.Forms.Label();
			this.txtDLogin = new System.Windows.Forms.TextBox();
			this.lblDLogin = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.txtDServerName = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLblExp = new System.Windows.Forms.ToolStripStatusLabel();
			this.ribbon1 = new System.Windows.Forms.Ribbon();
			this.ribbonTab3 = new System.Windows.Forms.RibbonTab();
			this.ribbonPanel5 = new System.Windows.Forms.RibbonPanel();
			this.ribbonButton5 = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel6 = new System.Windows.Forms.RibbonPanel();
			this.ribbonButton6 = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel7 = new System.Windows.Forms.RibbonPanel();
			this.ribbonButton14 = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel4 = new System.Windows.Forms.RibbonPanel();
			this.ribbonButton8 = new System.Windows.Forms.RibbonButton();
			this.ribbonTab4 = new System.Windows.Forms.RibbonTab();
			this.ribbonPanel9 = new System.Windows.Forms.RibbonPanel();
			this.ribbonButton9 = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel10 = new System.Windows.Forms.RibbonPanel();
			this.ribbonButton15 = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel11 = new System.Windows.Forms.RibbonPanel();
			this.ribbonButton16 = new System.Windows.Forms.RibbonButton();
			this.ribbonPanel12 = new System.Windows.Forms.RibbonPanel();
			this.ribbonButton17 = new System.Windows.Forms.RibbonButton();
			this.ribbonButton7 = new System.Windows.Forms.RibbonButton();
			this.ribbonButtonSTest = new System.Windows.Forms.RibbonButton();
			this.groupSource.SuspendLayout();
			this.groupDestination.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ribbonTab1
			// 
			this.ribbonTab1.Panels.Add(this.ribbonPanel1);
			this.ribbonTab1.Panels.Add(this.ribbonPanel2);
			this.ribbonTab1.Panels.Add(this.ribbonPanel3);
			this.ribbonTab1.Text = "اعمال";
			// 
			// ribbonPanel1
			// 
			this.ribbonPanel1.ButtonMoreVisible = false;
			this.ribbonPanel1.Items.Add(this.ribbonButton1);
			this.ribbonPanel1.Text = "";
			// 
			// ribbonButton1
			// 
			this.ribbonButton1.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.Image")));
			this.ribbonButton1.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.SmallImage")));
			this.ribbonButton1.Text = "تست اتصال مبدا";
			this.ribbonButton1.Click += new System.EventHandler(this.ribbonButtonSTest_Click);
			// 
			// ribbonPanel2
			// 
			this.ribbonPanel2.ButtonMoreVisible = false;
			this.ribbonPanel2.Items.Add(this.ribbonButtonDTest);
			this.ribbonPanel2.Text = "";
			// 
			// ribbonButtonDTest
			// 
			this.ribbonButtonDTest.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonDTest.Image")));
			this.ribbonButtonDTest.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButtonDTest.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonDTest.SmallImage")));
			this.ribbonButtonDTest.Text = "تست اتصال مقصد";
			this.ribbonButtonDTest.Click += new System.EventHandler(this.ribbonButtonDTest_Click);
			// 
			// ribbonPanel3
			// 
			this.ribbonPanel3.ButtonMoreVisible = false;
			this.ribbonPanel3.Items.Add(this.ribbonCheckBoxTable);
			this.ribbonPanel3.Items.Add(this.ribbonCheckBoxScript);
			this.ribbonPanel3.Items.Add(this.ribbonCheckBoxSP);
			this.ribbonPanel3.Items.Add(this.ribbonSeparator3);
			this.ribbonPanel3.Items.Add(this.ribbonButtonTransfer);
			this.ribbonPanel3.Text = "";
			// 
			// ribbonCheckBoxTable
			// 
			this.ribbonCheckBoxTable.Checked = true;
			this.ribbonCheckBoxTable.Text = "کپی داده";
			this.ribbonCheckBoxTable.ToolTip = "کپی داده";
			this.ribbonCheckBoxTable.CheckBoxCheckChanged += new System.EventHandler(this.ribbonCheckBoxTable_CheckBoxCheckChanged);
			// 
			// ribbonCheckBoxScript
			// 
			this.ribbonCheckBoxScript.Text = "اسکریپت";
			this.ribbonCheckBoxScript.CheckBoxCheckChanged += new System.EventHandler(this.ribbonCheckBoxScript_CheckBoxCheckChanged);
			// 
			// ribbonCheckBoxSP
			// 
			this.ribbonCheckBoxSP.Text = "اسکریپت + داده";
			this.ribbonCheckBoxSP.ToolTip = "اسکریپت + داده";
			this.ribbonCheckBoxSP.CheckBoxCheckChanged += new System.EventHandler(this.ribbonCheckBoxSP_CheckBoxCheckChanged);
			// 
			// ribbonButtonTransfer
			// 
			this.ribbonButtonTransfer.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonTransfer.Image")));
			this.ribbonButtonTransfer.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonTransfer.SmallImage")));
			this.ribbonButtonTransfer.Text = "اعمال";
			this.ribbonButtonTransfer.Click += new System.EventHandler(this.ribbonButtonTransfer_Click);
			// 
			// groupSource
			// 
			this.groupSource.Controls.Add(this.cmbSAuthentication);
			this.groupSource.Controls.Add(this.lblSTable);
			this.groupSource.Controls.Add(this.lblSDatabase);
			this.groupSource.Controls.Add(this.txtSTable);
			this.groupSource.Controls.Add(this.txtSDatabase);
			this.groupSource.Controls.Add(this.txtSPassword);
			this.groupSource.Controls.Add(this.lblSPassword);
			this.groupSource.Controls.Add(this.txtSLogin);
			this.groupSource.Controls.Add(this.lblSLogin);
			this.groupSource.Controls.Add(this.label1);
			this.groupSource.Controls.Add(this.txtSServerName);
			this.groupSource.Controls.Add(this.lblSServerName);
			this.groupSource.Location = new System.Drawing.Point(12, 158);
			this.groupSource.Name = "groupSource";
			this.groupSource.Size = new System.Drawing.Size(343, 205);
			this.groupSource.TabIndex = 4;
			this.groupSource.TabStop = false;
			this.groupSource.Text = "مبدا";
			// 
			// cmbSAuthentication
			// 
			this.cmbSAuthentication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSAuthentication.FormattingEnabled = true;
			this.cmbSAuthentication.Items.AddRange(new object[] {
									"Windows Authentication",
									"SQL Server Authentication"});
			this.cmbSAuthentication.Location = new System.Drawing.Point(110, 55);
			this.cmbSAuthentication.Name = "cmbSAuthentication";
			this.cmbSAuthentication.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbSAuthentication.Size = new System.Drawing.Size(218, 21);
			this.cmbSAuthentication.TabIndex = 1;
			this.cmbSAuthentication.SelectedIndexChanged += new System.EventHandler(this.cmbSAuthentication_SelectedIndexChanged);
			// 
			// lblSTable
			// 
			this.lblSTable.AutoSize = true;
			this.lblSTable.Location = new System.Drawing.Point(12, 167);
			this.lblSTable.Name = "lblSTable";
			this.lblSTable.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblSTable.Size = new System.Drawing.Size(67, 13);
			this.lblSTable.TabIndex = 8;
			this.lblSTable.Text = "نام جدول/اندیس";
			// 
			// lblSDatabase
			// 
			this.lblSDatabase.AutoSize = true;
			this.lblSDatabase.Location = new System.Drawing.Point(12, 140);
			this.lblSDatabase.Name = "lblSDatabase";
			this.lblSDatabase.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblSDatabase.Size = new System.Drawing.Size(57, 13);
			this.lblSDatabase.TabIndex = 8;
			this.lblSDatabase.Text = "پایگاه داده";
			// 
			// txtSTable
			// 
			this.txtSTable.Location = new System.Drawing.Point(110, 164);
			this.txtSTable.Name = "txtSTable";
			this.txtSTable.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtSTable.Size = new System.Drawing.Size(218, 21);
			this.txtSTable.TabIndex = 8;
			// 
			// txtSDatabase
			// 
			this.txtSDatabase.Location = new System.Drawing.Point(110, 137);
			this.txtSDatabase.Name = "txtSDatabase";
			this.txtSDatabase.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtSDatabase.Size = new System.Drawing.Size(218, 21);
			this.txtSDatabase.TabIndex = 7;
			// 
			// txtSPassword
			// 
			this.txtSPassword.Location = new System.Drawing.Point(110, 110);
			this.txtSPassword.Name = "txtSPassword";
			this.txtSPassword.PasswordChar = '*';
			this.txtSPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtSPassword.Size = new System.Drawing.Size(218, 21);
			this.txtSPassword.TabIndex = 5;
			// 
			// lblSPassword
			// 
			this.lblSPassword.AutoSize = true;
			this.lblSPassword.Location = new System.Drawing.Point(12, 113);
			this.lblSPassword.Name = "lblSPassword";
			this.lblSPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblSPassword.Size = new System.Drawing.Size(57, 13);
			this.lblSPassword.TabIndex = 4;
			this.lblSPassword.Text = "کلمه عبور";
			// 
			// txtSLogin
			// 
			this.txtSLogin.Location = new System.Drawing.Point(110, 82);
			this.txtSLogin.Name = "txtSLogin";
			this.txtSLogin.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtSLogin.Size = new System.Drawing.Size(218, 21);
			this.txtSLogin.TabIndex = 3;
			// 
			// lblSLogin
			// 
			this.lblSLogin.AutoSize = true;
			this.lblSLogin.Location = new System.Drawing.Point(12, 85);
			this.lblSLogin.Name = "lblSLogin";
			this.lblSLogin.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblSLogin.Size = new System.Drawing.Size(62, 13);
			this.lblSLogin.TabIndex = 2;
			this.lblSLogin.Text = "نام کاربری";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 58);
			this.label1.Name = "label1";
			this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label1.Size = new System.Drawing.Size(81, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "نوع تصدیق هویت";
			// 
			// txtSServerName
			// 
			this.txtSServerName.Location = new System.Drawing.Point(110, 28);
			this.txtSServerName.Name = "txtSServerName";
			this.txtSServerName.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtSServerName.Size = new System.Drawing.Size(218, 21);
			this.txtSServerName.TabIndex = 0;
			// 
			// lblSServerName
			// 
			this.lblSServerName.AutoSize = true;
			this.lblSServerName.Location = new System.Drawing.Point(12, 31);
			this.lblSServerName.Name = "lblSServerName";
			this.lblSServerName.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblSServerName.Size = new System.Drawing.Size(73, 13);
			this.lblSServerName.TabIndex = 0;
			this.lblSServerName.Text = "نام سرور";
			// 
			// groupDestination
			// 
			this.groupDestination.Controls.Add(this.cmbDAuthentication);
			this.groupDestination.Controls.Add(this.lblDTable);
			this.groupDestination.Controls.Add(this.label4);
			this.groupDestination.Controls.Add(this.txtDTable);
			this.groupDestination.Controls.Add(this.txtDDatabase);
			this.groupDestination.Controls.Add(this.txtDPassword);
			this.groupDestination.Controls.Add(this.lblDPassword);
			this.groupDestination.Controls.Add(this.txtDLogin);
			this.groupDestination.Controls.Add(this.lblDLogin);
			this.groupDestination.Controls.Add(this.label7);
			this.groupDestination.Controls.Add(this.txtDServerName);
			this.groupDestination.Controls.Add(this.label8);
			this.groupDestination.Location = new System.Drawing.Point(361, 158);
			this.groupDestination.Name = "groupDestination";
			this.groupDestination.Size = new System.Drawing.Size(343, 205);
			this.groupDestination.TabIndex = 5;
			this.groupDestination.TabStop = false;
			this.groupDestination.Text = "مقصد";
			// 
			// cmbDAuthentication
			// 
			this.cmbDAuthentication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDAuthentication.FormattingEnabled = true;
			this.cmbDAuthentication.Items.AddRange(new object[] {
									"Windows Authentication",
									"SQL Server Authentication"});
			this.cmbDAuthentication.Location = new System.Drawing.Point(113, 55);
			this.cmbDAuthentication.Name = "cmbDAuthentication";
			this.cmbDAuthentication.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbDAuthentication.Size = new System.Drawing.Size(215, 21);
			this.cmbDAuthentication.TabIndex = 2;
			this.cmbDAuthentication.SelectedIndexChanged += new System.EventHandler(this.cmbDAuthentication_SelectedIndexChanged);
			// 
			// lblDTable
			// 
			this.lblDTable.AutoSize = true;
			this.lblDTable.Location = new System.Drawing.Point(12, 167);
			this.lblDTable.Name = "lblDTable";
			this.lblDTable.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblDTable.Size = new System.Drawing.Size(67, 13);
			this.lblDTable.TabIndex = 8;
			this.lblDTable.Text = "نام جدول/اندیس";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 140);
			this.label4.Name = "label4";
			this.label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label4.Size = new System.Drawing.Size(57, 13);
			this.label4.TabIndex = 8;
			this.label4.Text = "پایگاه داده";
			// 
			// txtDTable
			// 
			this.txtDTable.Location = new System.Drawing.Point(113, 164);
			this.txtDTable.Name = "txtDTable";
			this.txtDTable.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtDTable.Size = new System.Drawing.Size(215, 21);
			this.txtDTable.TabIndex = 8;
			// 
			// txtDDatabase
			// 
			this.txtDDatabase.Location = new System.Drawing.Point(113, 137);
			this.txtDDatabase.Name = "txtDDatabase";
			this.txtDDatabase.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtDDatabase.Size = new System.Drawing.Size(215, 21);
			this.txtDDatabase.TabIndex = 7;
			// 
			// txtDPassword
			// 
			this.txtDPassword.Location = new System.Drawing.Point(113, 110);
			this.txtDPassword.Name = "txtDPassword";
			this.txtDPassword.PasswordChar = '*';
			this.txtDPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtDPassword.Size = new System.Drawing.Size(215, 21);
			this.txtDPassword.TabIndex = 5;
			// 
			// lblDPassword
			// 
			this.lblDPassword.AutoSize = true;
			this.lblDPassword.Location = new System.Drawing.Point(12, 113);
			this.lblDPassword.Name = "lblDPassword";
			this.lblDPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblDPassword.Size = new System.Drawing.Size(57, 13);
			this.lblDPassword.TabIndex = 4;
			this.lblDPassword.Text = "کلمه عبور";
			// 
			// txtDLogin
			// 
			this.txtDLogin.Location = new System.Drawing.Point(113, 82);
			this.txtDLogin.Name = "txtDLogin";
			this.txtDLogin.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtDLogin.Size = new System.Drawing.Size(215, 21);
			this.txtDLogin.TabIndex = 3;
			// 
			// lblDLogin
			// 
			this.lblDLogin.AutoSize = true;
			this.lblDLogin.Location = new System.Drawing.Point(12, 85);
			this.lblDLogin.Name = "lblDLogin";
			this.lblDLogin.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblDLogin.Size = new System.Drawing.Size(62, 13);
			this.lblDLogin.TabIndex = 2;
			this.lblDLogin.Text = "نام کاربری";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(12, 58);
			this.label7.Name = "label7";
			this.label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label7.Size = new System.Drawing.Size(81, 13);
			this.label7.TabIndex = 0;
			this.label7.Text = "نوع تصدیق هویت";
			// 
			// txtDServerName
			// 
			this.txtDServerName.Location = new System.Drawing.Point(113, 28);
			this.txtDServerName.Name = "txtDServerName";
			this.txtDServerName.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtDServerName.Size = new System.Drawing.Size(215, 21);
			this.txtDServerName.TabIndex = 1;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(12, 31);
			this.label8.Name = "label8";
			this.label8.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label8.Size = new System.Drawing.Size(73, 13);
			this.label8.TabIndex = 0;
			this.label8.Text = "نام سرور";
			// 
			// statusStrip1
			// 
			this.statusStrip1.BackColor = System.Drawing.Color.White;
			this.statusStrip1.Font = new System.Drawing.Font("B Yagut", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.toolStripStatusLabel1,
									this.toolStripStatusLblExp});
			this.statusStrip1.Location = new System.Drawing.Point(0, 343);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(713, 22);
			this.statusStrip1.TabIndex = 6;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.BackColor = System.Drawing.Color.White;
			this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.Gray;
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(80, 17);
			this.toolStripStatusLabel1.Text = "آماده سازی";
			// 
			// toolStripStatusLblExp
			// 
			this.toolStripStatusLblExp.ForeColor = System.Drawing.Color.Red;
			this.toolStripStatusLblExp.Name = "toolStripStatusLblExp";
			this.toolStripStatusLblExp.Size = new System.Drawing.Size(0, 17);
			// 
			// ribbon1
			// 
			this.ribbon1.Font = new System.Drawing.Font("B Yagut", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.ribbon1.Location = new System.Drawing.Point(0, 0);
			this.ribbon1.Minimized = false;
			this.ribbon1.Name = "ribbon1";
			// 
			// 
			// 
			this.ribbon1.OrbDropDown.BorderRoundness = 8;
			this.ribbon1.OrbDropDown.Enabled = false;
			this.ribbon1.OrbDropDown.Location = new System.Drawing.Point(0, 0);
			this.ribbon1.OrbDropDown.Name = "";
			this.ribbon1.OrbDropDown.Size = new System.Drawing.Size(1, 1);
			this.ribbon1.OrbDropDown.TabIndex = 0;
			this.ribbon1.OrbImage = global::EasyTransfer.Properties.Resources.HeadLogo;
			this.ribbon1.QuickAcessToolbar.Visible = false;
			this.ribbon1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ribbon1.Size = new System.Drawing.Size(713, 152);
			this.ribbon1.TabIndex = 0;
			this.ribbon1.Tabs.Add(this.ribbonTab1);
			this.ribbon1.Tabs.Add(this.ribbonTab3);
			this.ribbon1.Tabs.Add(this.ribbonTab4);
			this.ribbon1.TabsMargin = new System.Windows.Forms.Padding(12, 26, 20, 0);
			this.ribbon1.Text = "ribbon1";
			// 
			// ribbonTab3
			// 
			this.ribbonTab3.Panels.Add(this.ribbonPanel5);
			this.ribbonTab3.Panels.Add(this.ribbonPanel6);
			this.ribbonTab3.Panels.Add(this.ribbonPanel7);
			this.ribbonTab3.Panels.Add(this.ribbonPanel4);
			this.ribbonTab3.Text = "پشتیبانی";
			// 
			// ribbonPanel5
			// 
			this.ribbonPanel5.ButtonMoreEnabled = false;
			this.ribbonPanel5.ButtonMoreVisible = false;
			this.ribbonPanel5.Items.Add(this.ribbonButton5);
			this.ribbonPanel5.Text = "";
			// 
			// ribbonButton5
			// 
			this.ribbonButton5.Image = global::EasyTransfer.Properties.Resources.Pdf_48;
			this.ribbonButton5.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton5.SmallImage")));
			this.ribbonButton5.Text = "آموزش نحوه کپی";
			this.ribbonButton5.Click += new System.EventHandler(this.ribbonButton5_Click);
			// 
			// ribbonPanel6
			// 
			this.ribbonPanel6.ButtonMoreEnabled = false;
			this.ribbonPanel6.ButtonMoreVisible = false;
			this.ribbonPanel6.Items.Add(this.ribbonButton6);
			this.ribbonPanel6.Text = "";
			// 
			// ribbonButton6
			// 
			this.ribbonButton6.Image = global::EasyTransfer.Properties.Resources.EasyTransfer_48;
			this.ribbonButton6.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton6.SmallImage")));
			this.ribbonButton6.Text = "لایسنس و فعال سازی";
			this.ribbonButton6.Click += new System.EventHandler(this.ribbonButton6_Click);
			// 
			// ribbonPanel7
			// 
			this.ribbonPanel7.ButtonMoreEnabled = false;
			this.ribbonPanel7.ButtonMoreVisible = false;
			this.ribbonPanel7.Items.Add(this.ribbonButton14);
			this.ribbonPanel7.Text = "";
			// 
			// ribbonButton14
			// 
			this.ribbonButton14.Image = global::EasyTransfer.Properties.Resources.Updates_48_2;
			this.ribbonButton14.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton14.SmallImage")));
			this.ribbonButton14.Text = "بروز رسانی نرم افزار";
			this.ribbonButton14.Click += new System.EventHandler(this.ribbonButton14_Click);
			// 
			// ribbonPanel4
			// 
			this.ribbonPanel4.ButtonMoreEnabled = false;
			this.ribbonPanel4.ButtonMoreVisible = false;
			this.ribbonPanel4.Items.Add(this.ribbonButton8);
			this.ribbonPanel4.Text = "";
			// 
			// ribbonButton8
			// 
			this.ribbonButton8.Image = global::EasyTransfer.Properties.Resources.Pdf_48;
			this.ribbonButton8.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton8.SmallImage")));
			this.ribbonButton8.Text = "کتاب راهنمای کاربر";
			this.ribbonButton8.Click += new System.EventHandler(this.ribbonButton8_Click_1);
			// 
			// ribbonTab4
			// 
			this.ribbonTab4.Panels.Add(this.ribbonPanel9);
			this.ribbonTab4.Panels.Add(this.ribbonPanel10);
			this.ribbonTab4.Panels.Add(this.ribbonPanel11);
			this.ribbonTab4.Panels.Add(this.ribbonPanel12);
			this.ribbonTab4.Text = "درباره";
			// 
			// ribbonPanel9
			// 
			this.ribbonPanel9.ButtonMoreEnabled = false;
			this.ribbonPanel9.ButtonMoreVisible = false;
			this.ribbonPanel9.Items.Add(this.ribbonButton9);
			this.ribbonPanel9.Text = "";
			// 
			// ribbonButton9
			// 
			this.ribbonButton9.Image = global::EasyTransfer.Properties.Resources.Transfer_48;
			this.ribbonButton9.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton9.SmallImage")));
			this.ribbonButton9.Text = "درباره نرم افزار";
			this.ribbonButton9.Click += new System.EventHandler(this.ribbonButton9_Click_1);
			// 
			// ribbonPanel10
			// 
			this.ribbonPanel10.ButtonMoreEnabled = false;
			this.ribbonPanel10.ButtonMoreVisible = false;
			this.ribbonPanel10.Items.Add(this.ribbonButton15);
			this.ribbonPanel10.Text = "";
			// 
			// ribbonButton15
			// 
			this.ribbonButton15.Image = global::EasyTransfer.Properties.Resources.Updates_48;
			this.ribbonButton15.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton15.SmallImage")));
			this.ribbonButton15.Text = "تاریخچه تغییرات";
			this.ribbonButton15.Click += new System.EventHandler(this.ribbonButton15_Click);
			// 
			// ribbonPanel11
			// 
			this.ribbonPanel11.ButtonMoreEnabled = false;
			this.ribbonPanel11.ButtonMoreVisible = false;
			this.ribbonPanel11.Items.Add(this.ribbonButton16);
			this.ribbonPanel11.Text = "";
			// 
			// ribbonButton16
			// 
			this.ribbonButton16.Image = global::EasyTransfer.Properties.Resources.Speech_48;
			this.ribbonButton16.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton16.SmallImage")));
			this.ribbonButton16.Text = "نظرات کاربران";
			this.ribbonButton16.Click += new System.EventHandler(this.ribbonButton16_Click);
			// 
			// ribbonPanel12
			// 
			this.ribbonPanel12.ButtonMoreEnabled = false;
			this.ribbonPanel12.ButtonMoreVisible = false;
			this.ribbonPanel12.Items.Add(this.ribbonButton17);
			this.ribbonPanel12.Text = "";
			// 
			// ribbonButton17
			// 
			this.ribbonButton17.Image = global::EasyTransfer.Properties.Resources.Logo_48;
			this.ribbonButton17.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton17.SmallImage")));
			this.ribbonButton17.Text = "درباره ایزی سافت";
			this.ribbonButton17.Click += new System.EventHandler(this.ribbonButton17_Click);
			// 
			// ribbonButton7
			// 
			this.ribbonButton7.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton7.Image")));
			this.ribbonButton7.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton7.SmallImage")));
			this.ribbonButton7.Text = "بروز رسانی نرم افزار";
			// 
			// ribbonButtonSTest
			// 
			this.ribbonButtonSTest.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButtonSTest.Image")));
			this.ribbonButtonSTest.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
			this.ribbonButtonSTest.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButtonSTest.SmallImage")));
			this.ribbonButtonSTest.Text = "تست اتصال مبدا";
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(713, 365);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.groupDestination);
			this.Controls.Add(this.groupSource);
			this.Controls.Add(this.ribbon1);
			this.Font = new System.Drawing.Font("B Yagut", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RightToLeftLayout = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "انتقال داده ها";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.groupSource.ResumeLayout(false);
			this.groupSource.PerformLayout();
			this.groupDestination.ResumeLayout(false);
			this.groupDestination.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
