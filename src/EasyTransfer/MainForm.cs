/*
 * Copies a table's data, its script, or related module definitions from a source SQL Server
 * database to a destination one, driven from a ribbon form. The two connection strings, strSrc and
 * strDst, are the state the steps share: the test buttons and BuildConnectionString write them
 * from the two group boxes, and the transfer methods read them. ribbonButtonTransfer_Click checks
 * the inputs, rebuilds both strings, then runs whichever of the script, data and module transfers
 * are checked. The data copy runs on a worker thread and reaches the UI only through the Set*
 * helpers, which marshal onto the form's thread with Invoke.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Threading;

namespace EasyTransfer
{
    public partial class MainForm : RibbonForm
    {
        /// <summary>
        /// Used only by the connection test buttons; the transfers open their own connections from
        /// strSrc and strDst.
        /// </summary>
        SqlConnection conSrc;
        string strSrc;
        SqlConnection conDst;
        string strDst;

        /// <summary>
        /// Fields are set before InitializeComponent, and the back color after it, so this color
        /// replaces the SystemColors.Control the designer assigns.
        /// </summary>
        public MainForm()
        {
            conSrc = new SqlConnection();
            strSrc = "";
            conDst = new SqlConnection();
            strDst = "";
            InitializeComponent();
            this.BackColor = Color.FromArgb(191, 219, 255);

        }
        
        void MainForm_Load(object sender, EventArgs e)
        {
            // The designer leaves both combos unselected, so moving them to index 0 raises
            // SelectedIndexChanged and disables the login and password fields from the start.
            cmbSAuthentication.SelectedIndex = cmbDAuthentication.SelectedIndex = 0;
            TimeSpan myNewExpDate = new TimeSpan(Program.ESLock.Expire.Ticks);
            TimeSpan NowDate = new TimeSpan(DateTime.Now.Ticks);
            // TimeSpan.Days truncates toward zero: an expiry 10 days and 6 hours away gives 10,
            // and a past expiry gives zero or a negative count.
            int Days = myNewExpDate.Subtract(NowDate).Days;
            // Premium licences hide the expiry label and the panel holding the licence button;
            // otherwise the warning text is set only when fewer than 32 days remain.
            if (Program.ESLock.IsPremium)
            {
                ribbonPanel6.Visible = false;
                toolStripStatusLblExp.Visible = false;
            }
            else if (Days < 32)
            {
                toolStripStatusLblExp.Text = "تنها " + Days.ToString() + " روز تا تاریخ پایان لایسنس فعلی";
            }
            Utils.CheckUpdates();
        }

        #region UI Methods
        /// <summary>
        /// Index 0 is Windows Authentication, which needs no login, so the login and password
        /// fields are disabled; any other index enables them.
        /// </summary>
        void cmbSAuthentication_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSAuthentication.SelectedIndex == 0)
            {
                txtSLogin.Enabled = txtSPassword.Enabled = false;
                lblSLogin.Enabled = lblSPassword.Enabled = false;
            }
            else
            {
                txtSLogin.Enabled = txtSPassword.Enabled = true;
                lblSLogin.Enabled = lblSPassword.Enabled = true;
            }
        }

        void cmbDAuthentication_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDAuthentication.SelectedIndex == 0)
            {
                txtDLogin.Enabled = txtDPassword.Enabled = false;
                lblDLogin.Enabled = lblDPassword.Enabled = false;
            }
            else
            {
                txtDLogin.Enabled = txtDPassword.Enabled = true;
                lblDLogin.Enabled = lblDPassword.Enabled = true;
            }
        }

        void ribbonOrbMenuItem2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Resetting the combos to 0 only raises their SelectedIndexChanged handlers when the index
        /// actually changes.
        /// </summary>
        void ribbonOrbMenuItem1_Click(object sender, EventArgs e)
        {
            txtDDatabase.Text = txtDLogin.Text = txtDPassword.Text = txtDServerName.Text = txtDTable.Text = "";
            txtSDatabase.Text = txtSLogin.Text = txtSPassword.Text = txtSServerName.Text = txtSTable.Text = "";
            cmbSAuthentication.SelectedIndex = cmbDAuthentication.SelectedIndex = 0;
            toolStripStatusLabel1.ForeColor = Color.Gray;
            toolStripStatusLabel1.Text = "آماده سازی";
        }

        /// <summary>
        /// Pastes into whichever TextBox in either group has focus; only direct children of the two
        /// group boxes are checked, and nothing happens when none has focus.
        /// </summary>
        void ribbonButton1_Click(object sender, EventArgs e)
        {
            foreach (Control ctrl in groupSource.Controls)
            {
                if (ctrl is TextBox && ctrl.Focused)
                {
                    TextBox txt = (TextBox)ctrl;
                    txt.Paste();
                }
            }
            foreach (Control ctrl in groupDestination.Controls)
            {
                if (ctrl is TextBox && ctrl.Focused)
                {
                    TextBox txt = (TextBox)ctrl;
                    txt.Paste();
                }
            }
            toolStripStatusLabel1.ForeColor = Color.Gray;
            toolStripStatusLabel1.Text = "آماده سازی";
        }

        /// <summary>
        /// Same focus search as the paste handler, but cuts the selected text.
        /// </summary>
        void ribbonButton3_Click(object sender, EventArgs e)
        {
            foreach (Control ctrl in groupSource.Controls)
            {
                if (ctrl is TextBox && ctrl.Focused)
                {
                    TextBox txt = (TextBox)ctrl;
                    txt.Cut();
                }
            }
            foreach (Control ctrl in groupDestination.Controls)
            {
                if (ctrl is TextBox && ctrl.Focused)
                {
                    TextBox txt = (TextBox)ctrl;
                    txt.Cut();
                }
            }
            toolStripStatusLabel1.ForeColor = Color.Gray;
            toolStripStatusLabel1.Text = "آماده سازی";
        }

        /// <summary>
        /// Same focus search as the paste handler, but copies the selected text.
        /// </summary>
        void ribbonButton4_Click(object sender, EventArgs e)
        {
            foreach (Control ctrl in groupSource.Controls)
            {
                if (ctrl is TextBox && ctrl.Focused)
                {
                    TextBox txt = (TextBox)ctrl;
                    txt.Copy();
                }
            }
            foreach (Control ctrl in groupDestination.Controls)
            {
                if (ctrl is TextBox && ctrl.Focused)
                {
                    TextBox txt = (TextBox)ctrl;
                    txt.Copy();
                }
            }
            toolStripStatusLabel1.ForeColor = Color.Gray;
            toolStripStatusLabel1.Text = "آماده سازی";
        }

        /// <summary>
        /// Server and database are required; login and password are not checked here, so an empty
        /// SQL login still reaches Open and fails there.
        /// </summary>
        void ribbonButtonSTest_Click(object sender, EventArgs e)
        {
            if (txtSServerName.Text == "" || txtSDatabase.Text == "")
            {
                toolStripStatusLabel1.ForeColor = Color.Red;
                toolStripStatusLabel1.Text = "مشخصات مبدا ناقص است";
                MessageForm msg = new MessageForm("مشخصات مبدا ناقص است", "");
                msg.ShowDialog();
                return;
            }

            if (cmbSAuthentication.SelectedIndex == 0)
            {
                // Index 0 builds an integrated-security string by joining the raw texts; the other
                // branch lets SqlConnectionStringBuilder format and quote each value.
                strSrc = @"Data Source=" + txtSServerName.Text + ";Initial catalog=" + txtSDatabase.Text + ";Integrated Security=true";
            }
            else
            {
                strSrc = new SqlConnectionStringBuilder { DataSource = txtSServerName.Text, InitialCatalog = txtSDatabase.Text, UserID = txtSLogin.Text, Password = txtSPassword.Text }.ConnectionString;
            }
            try
            {
                // SqlConnection refuses a new ConnectionString while open, so the Close right
                // after a successful Open keeps conSrc reusable for the next test. A failed Open
                // leaves it closed as well.
                conSrc.ConnectionString = strSrc;
                conSrc.Open();
                conSrc.Close();
                toolStripStatusLabel1.ForeColor = Color.Green;
                toolStripStatusLabel1.Text = "اتصال برقرار است";
                MessageForm msg = new MessageForm("اتصال با موفقیت برقرار شد", "");
                msg.ShowDialog();
            }
            catch (Exception ex)
            {
                toolStripStatusLabel1.ForeColor = Color.Red;
                toolStripStatusLabel1.Text = "اتصال موفقیت آمیز نبود";
                MessageForm msg = new MessageForm("اتصال موفقیت آمیز نبود", ex.Message);
                msg.ShowDialog();
            }
        }

        /// <summary>
        /// Mirror of the source test, using the destination fields and conDst.
        /// </summary>
        void ribbonButtonDTest_Click(object sender, EventArgs e)
        {
            if (txtDServerName.Text == "" || txtDDatabase.Text == "")
            {
                toolStripStatusLabel1.ForeColor = Color.Red;
                toolStripStatusLabel1.Text = "مشخصات مقصد ناقص است";
                MessageForm msg = new MessageForm("مشخصات مقصد ناقص است", "");
                msg.ShowDialog();
                return;
            }

            if (cmbDAuthentication.SelectedIndex == 0)
            {
                strDst = @"Data Source=" + txtDServerName.Text + ";Initial catalog=" + txtDDatabase.Text + ";Integrated Security=true";
            }
            else
            {
                strDst = new SqlConnectionStringBuilder { DataSource = txtDServerName.Text, InitialCatalog = txtDDatabase.Text, UserID = txtDLogin.Text, Password = txtDPassword.Text }.ConnectionString;
            }
            try
            {
                conDst.ConnectionString = strDst;
                conDst.Open();
                conDst.Close();
                toolStripStatusLabel1.ForeColor = Color.Green;
                toolStripStatusLabel1.Text = "اتصال برقرار است";
                MessageForm msg = new MessageForm("اتصال با موفقیت برقرار شد", "");
                msg.ShowDialog();
            }
            catch (Exception ex)
            {
                toolStripStatusLabel1.ForeColor = Color.Red;
                toolStripStatusLabel1.Text = "اتصال موفقیت آمیز نبود";
                MessageForm msg = new MessageForm("اتصال موفقیت آمیز نبود", ex.Message);
                msg.ShowDialog();
            }
        }

        /// <summary>
        /// Rebuilds both strings from the current field values, using the same rules as the two
        /// test buttons, so a transfer never depends on a test having been run first.
        /// </summary>
        public void BuildConnectionString()
        {
            if (cmbSAuthentication.SelectedIndex == 0)
            {
                strSrc = @"Data Source=" + txtSServerName.Text + ";Initial catalog=" + txtSDatabase.Text + ";Integrated Security=true";
            }
            else
            {
                strSrc = new SqlConnectionStringBuilder { DataSource = txtSServerName.Text, InitialCatalog = txtSDatabase.Text, UserID = txtSLogin.Text, Password = txtSPassword.Text }.ConnectionString;
            }
            if (cmbDAuthentication.SelectedIndex == 0)
            {
                strDst = @"Data Source=" + txtDServerName.Text + ";Initial catalog=" + txtDDatabase.Text + ";Integrated Security=true";
            }
            else
            {
                strDst = new SqlConnectionStringBuilder { DataSource = txtDServerName.Text, InitialCatalog = txtDDatabase.Text, UserID = txtDLogin.Text, Password = txtDPassword.Text }.ConnectionString;
            }
        }

        /// <summary>
        /// All six name fields must be filled before any step runs; login fields are not checked.
        /// </summary>
        void ribbonButtonTransfer_Click(object sender, EventArgs e)
        {
            if (txtSServerName.Text == "" || txtSDatabase.Text == "" || txtSTable.Text == ""
                || txtDServerName.Text == "" || txtDDatabase.Text == "" || txtDTable.Text == "")
            {
                toolStripStatusLabel1.ForeColor = Color.Red;
                toolStripStatusLabel1.Text = "مشخصات مبدا یا مقصد ناقص است";
                MessageForm msg = new MessageForm("مشخصات مبدا یا مقصد ناقص است", "");
                msg.ShowDialog();
                return;
            }
            // Must precede the transfers, which read strSrc and strDst; the worker thread reads
            // them after this call has returned.
            BuildConnectionString();
            try
            {
                // The script step runs first and synchronously, so a table it creates on the
                // destination exists before the data copy starts. The script and module steps
                // catch their own failures.
                if (ribbonCheckBoxScript.Checked == true)
                    TransferTableScript();
                if (ribbonCheckBoxTable.Checked == true)
                {
                    // The copy runs on a new thread so the UI stays responsive; the catch below
                    // cannot see its exceptions, which TransferData handles itself.
                    ThreadStart job = new ThreadStart(TransferData);
                    Thread t = new Thread(job);
                    t.Start();
                }
                if (ribbonCheckBoxSP.Checked == true)
                {
                    TransferSP();
                }
            }
            catch (Exception ex)
            {
                toolStripStatusLabel1.ForeColor = Color.Red;
                toolStripStatusLabel1.Text = "عدم موفقیت در کپی";
                MessageForm msg = new MessageForm("عدم موفقیت در کپی", ex.Message);
                msg.ShowDialog();
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Delegate shapes that let the Set* helpers call themselves again through Invoke on the
        /// form's thread.
        /// </summary>
        delegate void SetTextCallback(Control Ctrl, string txt);
        delegate void SetStripTextCallback(ToolStripItem tsi, string txt);
        delegate void SetStripColorCallback(ToolStripItem tsi, Color clr);
        delegate void SetEnableCallback(Control Ctrl, bool En);

        /// <summary>
        /// Runs on the worker thread. The whole form is disabled during the copy and enabled again
        /// on both the success and failure paths.
        /// </summary>
        private void TransferData()
        {
            try
            {
                SetEnable(this, false);
                SetStripText(toolStripStatusLabel1, "Loading Data From Source Database...");
                // The entire source table is loaded into memory before any row is written.
                DataTable dt = GetTableData("Select * from " + txtSTable.Text, strSrc);
                // TableLock takes a bulk update lock on the destination table for the copy. With
                // no ColumnMappings set, SqlBulkCopy matches columns by position, so both tables
                // must line up column for column.
                using (SqlBulkCopy bulkCopy = new SqlBulkCopy(strDst, SqlBulkCopyOptions.TableLock))
                {
                    bulkCopy.DestinationTableName = txtDTable.Text;
                    // Rows are sent in batches of 100000, and each write may take up to 360
                    // seconds before timing out.
                    bulkCopy.BatchSize = 100000;
                    bulkCopy.BulkCopyTimeout = 360;


                    bulkCopy.WriteToServer(dt);
                }
                SetEnable(this, true);
                SetStripColor(toolStripStatusLabel1, Color.Green);
                SetStripText(toolStripStatusLabel1, "Data Transfer Success");
                MessageForm msg = new MessageForm("انتقال داده ها با موفقیت انجام شد", "");
                msg.ShowDialog();
            }
            catch (Exception ex)
            {
                SetEnable(this, true);
                SetStripColor(toolStripStatusLabel1, Color.Red);
                SetStripText(toolStripStatusLabel1, "Data Transfer Failed");
                MessageForm msg = new MessageForm("Data Transfer Failed", ex.Message);
                msg.ShowDialog();
            }
        }

        /// <summary>
        /// ToolStripItem has no InvokeRequired of its own, so the form's is checked. Invoke blocks
        /// the worker until the UI thread has set the text.
        /// </summary>
        private void SetStripText(ToolStripItem tsi, string txt)
        {
            if (this.InvokeRequired)
            {
                SetStripTextCallback d = new SetStripTextCallback(SetStripText);
                this.Invoke(d, new object[] { tsi, txt });
            }
            else
            {
                tsi.Text = txt;
            }
        }

        /// <summary>
        /// Same marshalling as SetStripText, applied to the item's fore color.
        /// </summary>
        private void SetStripColor(ToolStripItem tsi, Color clr)
        {
            if (this.InvokeRequired)
            {
                SetStripColorCallback d = new SetStripColorCallback(SetStripColor);
                this.Invoke(d, new object[] { tsi, clr });
            }
            else
            {
                tsi.ForeColor = clr;
            }
        }

        /// <summary>
        /// Checks the control's own thread but invokes through the form, which owns the controls
        /// passed here.
        /// </summary>
        private void SetText(Control ctrl, string txt)
        {
            if (ctrl.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetText);
                this.Invoke(d, new object[] { ctrl, txt });
            }
            else
            {
                ctrl.Text = txt;
            }
        }

        /// <summary>
        /// Called with the form itself, so disabling it also disables every child control until it
        /// is enabled again.
        /// </summary>
        private void SetEnable(Control ctrl, bool En)
        {
            if (ctrl.InvokeRequired)
            {
                SetEnableCallback d = new SetEnableCallback(SetEnable);
                this.Invoke(d, new object[] { ctrl, En });
            }
            else
            {
                ctrl.Enabled = En;
            }
        }

        /// <summary>
        /// Runs on the UI thread. The inner catch reports failures while opening or executing on
        /// the destination. The outer catch reports failures raised earlier, while reading the
        /// script from the source or creating the connection.
        /// </summary>
        private void TransferTableScript()
        {
            try
            {
                string TableScript = GetTableScript(txtSTable.Text, txtDTable.Text, strSrc);
                SqlConnection connection = new SqlConnection(strDst);
                try
                {
                    connection.Open();
                    SqlCommand command = new SqlCommand(TableScript, connection);
                    // The generated text, with all its statements, is sent as a single batch.
                    command.ExecuteNonQuery();
                    toolStripStatusLabel1.ForeColor = Color.Green;
                    toolStripStatusLabel1.Text = "کپی اسکریپت با موفقیت انجام شد";
                    MessageForm msg = new MessageForm("کپی اسکریپت با موفقیت انجام شد.\r\nتوجه : وابستگی های جدول کپی نمیگردد.", "");
                    msg.ShowDialog();
                }
                catch (Exception ex)
                {
                    toolStripStatusLabel1.ForeColor = Color.Red;
                    toolStripStatusLabel1.Text = "عدم موفقیت در کپی اسکریپت";
                    MessageForm msg = new MessageForm("عدم موفقیت در کپی اسکریپت", ex.Message);
                    msg.ShowDialog();
                }
                finally
                {
                    // Closes the destination connection whether or not the script ran.
                    connection.Close();
                }
            }
            catch (Exception ex)
            {
                toolStripStatusLabel1.ForeColor = Color.Red;
                toolStripStatusLabel1.Text = "عدم موفقیت در کپی اسکریپت";
                MessageForm msg = new MessageForm("عدم موفقیت در کپی اسکریپت", ex.Message);
                msg.ShowDialog();
            }
        }

        /// <summary>
        /// Same structure as TransferTableScript, but the text comes from GetSPScript. The name
        /// typed in the source table field is used as the search term.
        /// </summary>
        private void TransferSP()
        {
            try
            {
                string SPScript = GetSPScript(txtSTable.Text, txtDTable.Text, strSrc);
                SqlConnection connection = new SqlConnection(strDst);
                try
                {
                    connection.Open();
                    SqlCommand command = new SqlCommand(SPScript, connection);
                    command.ExecuteNonQuery();
                    toolStripStatusLabel1.ForeColor = Color.Green;
                    toolStripStatusLabel1.Text = "کپی اسکریپت با موفقیت انجام شد";
                    MessageForm msg = new MessageForm("کپی با موفقیت انجام شد", "");
                    msg.ShowDialog();
                }
                catch (Exception ex)
                {
                    toolStripStatusLabel1.ForeColor = Color.Red;
                    toolStripStatusLabel1.Text = "عدم موفقیت در کپی SP";
                    MessageForm msg = new MessageForm("عدم موفقیت در کپی SP", ex.Message);
                    msg.ShowDialog();
                }
                finally
                {
                    connection.Close();
                }
            }
            catch (Exception ex)
            {
                toolStripStatusLabel1.ForeColor = Color.Red;
                toolStripStatusLabel1.Text = "عدم موفقیت در کپی SP";
                MessageForm msg = new MessageForm("عدم موفقیت در کپی SP", ex.Message);
                msg.ShowDialog();
            }
        }

        /// <summary>
        /// Returns only the first result set. A failure while opening or querying is thrown on to
        /// the caller, which reports it.
        /// </summary>
        private DataTable GetTableData(string Sql, string ConnectionString)
        {
            SqlConnection myConnection = new SqlConnection(ConnectionString);
            try
            {
                myConnection.Open();
                SqlCommand myCommand = new SqlCommand(Sql, myConnection);
                DataSet ds = new DataSet();
                SqlDataAdapter sda = new SqlDataAdapter(myCommand);
                sda.Fill(ds);
                return ds.Tables[0];
            }
            finally
            {
                // Runs on both the return and the failure path, so the connection is closed
                // either way.
                myConnection.Close();
            }
        }

        /// <summary>
        /// The query returns one statement text per matching row. Each row holds a USE line, the
        /// ANSI_NULLS and QUOTED_IDENTIFIER settings, the object definition with brackets and
        /// "dbo." removed, and an ALTER TABLE ... ADD CONSTRAINT clause listing the key columns in
        /// key order. Single quotes in the name are doubled so it stays one SQL literal. SQL gives
        /// the setting ON unless the definition mentions the setting without a NOT before it. In
        /// the column list, SUBSTRING from position 2 drops the leading comma, turning ",[a],[b]"
        /// into "[a],[b]".
        /// </summary>
        private string GetTableScript(string TableName, string DTableName, string ConnectionString)
        {
            string Result = "";
            string query = @"WITH X AS (SELECT REPLACE(REPLACE(OBJECT_NAME(OBJECT_ID) ,'[',''),']','') SchemaNametable,
CASE
	WHEN REPLACE(REPLACE(OBJECT_SCHEMA_NAME(OBJECT_ID),'[',''),']','') = 'dbo' THEN ''
	ELSE REPLACE(REPLACE(OBJECT_SCHEMA_NAME(OBJECT_ID),'[',''),']','') + '.'
END SchemaName,
CASE
	WHEN Definition LIKE '%ANSI_NULLS%' AND Definition NOT LIKE '%NOT ANSI_NULLS%' THEN 0
	ELSE 1
END AS ANSI_NULLS,
CASE
	WHEN Definition LIKE '%QUOTED_IDENTIFIER%' AND Definition NOT LIKE '%NOT QUOTED_IDENTIFIER%' THEN 0
	ELSE 1
END AS QUOTED_IDENTIFIER,
OBJECT_NAME(PARENT_OBJECT_ID) TableName, REPLACE(ISNULL(KW.name,'UQ'),'_CONSTRAINT','') ConstraintType, KW.OBJECT_ID
,(SELECT COUNT(column_id) FROM sys.index_columns AS i WHERE i.object_id = KW.parent_object_id AND i.index_id = KW.unique_index_id) ColumnCount
,KW.unique_index_id
,ISNULL(KW.name,'UQ') ConstraintName, ISNULL(KW.name,'UQ') SortType
FROM SYS.KEY_CONSTRAINTS AS KW
INNER JOIN sys.sql_modules m ON KW.object_id= m.object_id 
INNER JOIN sys.objects AS o ON m.object_id = o.object_id
) SELECT 'USE ' + SchemaNametable + '; SET ANSI_NULLS ' + (CASE WHEN ANSI_NULLS = 1 THEN 'ON' ELSE 'OFF' END) + '; SET QUOTED_IDENTIFIER ' + (CASE WHEN QUOTED_IDENTIFIER = 1 THEN 'ON' ELSE 'OFF' END) + '; ' + convert(VARCHAR(max), REPLACE(REPLACE(REPLACE(OBJECT_DEFINITION(X.object_id), '[', ''), ']', ''), 'dbo.', '') )+ '; '
  + ' ALTER TABLE ' + SchemaName + TableName+' WITH CHECK ADD CONSTRAINT ['+ConstraintName+'] ' + ConstraintType + ' (' + (SELECT SUBSTRING((SELECT[Text()] = ',[' + c.name + ']' FROM sys.index_columns AS i
INNER JOIN sys.columns c ON i.object_id = c.object_id
   AND c.column_id = i.column_id
WHERE i.object_id = X.parent_object_id AND i.index_id = X.unique_index_id ORDER BY i.key_ordinal
		FOR XML PATH(''), TYPE).value('text()[1]','nvarchar(max)'), 2, 4000)) + ' ASC
); '
FROM X
WHERE SchemaNameTable = '" + TableName.Replace("'", "''") + "' ";
            // A failure in the query propagates out of GetTableData to TransferTableScript's outer
            // catch.
            DataTable dt = GetTableData(query, ConnectionString);

            // Rows are joined with line breaks; if nothing matches, an empty string is returned.
            foreach (DataRow sr in dt.Rows)
            {
                Result += sr[0].ToString() + Environment.NewLine;
            }

            Result = Result.Replace("[dbo].", "");
            // Redirects an existence check to the destination name: with "Orders" and "Orders2",
            // "OBJECT_ID('Orders', 'U') IS NOT NULL" becomes "OBJECT_ID('Orders2', 'U') IS NOT
            // NULL". The source name is matched as typed, without quote doubling.
            Result = Result.Replace("OBJECT_ID('" + TableName + "', 'U') IS NOT NULL", "OBJECT_ID('" + DTableName + "', 'U') IS NOT NULL");
            return (Result);
        }

        /// <summary>
        /// Returns the definitions of every module whose text contains SPName anywhere, because of
        /// the surrounding % in the LIKE pattern. Several modules can match, and % or _ inside the
        /// name also act as wildcards. Brackets and "dbo." are stripped in SQL, and the same
        /// OBJECT_ID rename as in GetTableScript is applied afterwards.
        /// </summary>
        private string GetSPScript(string SPName, string DTableName, string ConnectionString)
        {
            string Result = "";
            string Sql = @"SELECT REPLACE(REPLACE(REPLACE(OBJECT_DEFINITION(object_id),'[',''),']',''),'dbo.','')
FROM sys.sql_modules
WHERE OBJECT_DEFINITION(object_id) LIKE '%" + SPName.Replace("'", "''") + "%'";
            DataTable dt = GetTableData(Sql, ConnectionString);

            foreach (DataRow sr in dt.Rows)
            {
                Result += sr[0].ToString() + Environment.NewLine;
            }

            Result = Result.Replace("OBJECT_ID('" + SPName + "', 'U') IS NOT NULL", "OBJECT_ID('" + DTableName + "', 'U') IS NOT NULL");
            return (Result);
        }
        #endregion

        void ribbonButton8_Click(object sender, EventArgs e)
        {

        }

        void ribbonButton9_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Selecting the module option clears the other two, and the table labels take a different
        /// caption. If this leaves nothing checked, as when the user unchecks this box, the data
        /// option is checked again, so some option is always checked.
        /// </summary>
        void ribbonCheckBoxSP_CheckBoxCheckChanged(object sender, EventArgs e)
        {
            ribbonCheckBoxScript.Checked = ribbonCheckBoxTable.Checked = false;
            lblSTable.Text = lblDTable.Text = "نام جدول";
            if (!ribbonCheckBoxScript.Checked && !ribbonCheckBoxTable.Checked && !ribbonCheckBoxSP.Checked)
            {
                ribbonCheckBoxTable.Checked = true;
            }
        }

        /// <summary>
        /// Data and script may both be checked, but either one clears the module option. The same
        /// fallback re-checks data when all three are clear.
        /// </summary>
        void ribbonCheckBoxTable_CheckBoxCheckChanged(object sender, EventArgs e)
        {
            ribbonCheckBoxSP.Checked = false;
            lblSTable.Text = lblDTable.Text = "نام جدول/اندیس";
            if (!ribbonCheckBoxScript.Checked && !ribbonCheckBoxTable.Checked && !ribbonCheckBoxSP.Checked)
            {
                ribbonCheckBoxTable.Checked = true;
            }
        }

        /// <summary>
        /// Same rule as the data option: clears the module option and falls back to data when
        /// nothing is checked.
        /// </summary>
        void ribbonCheckBoxScript_CheckBoxCheckChanged(object sender, EventArgs e)
        {
            ribbonCheckBoxSP.Checked = false;
            lblSTable.Text = lblDTable.Text = "نام جدول/اندیس";
            if (!ribbonCheckBoxScript.Checked && !ribbonCheckBoxTable.Checked && !ribbonCheckBoxSP.Checked)
            {
                ribbonCheckBoxTable.Checked = true;
            }
        }

        #region Menus
        /// <summary>
        /// Opens a modal PDF viewer for the copy tutorial document.
        /// </summary>
        void ribbonButton5_Click(object sender, EventArgs e)
        {
            About.PdfForm pdf = new About.PdfForm("EasyCopy_Use", "آموزش نحوه کپی:");
            pdf.ShowDialog();
        }

        /// <summary>
        /// Opens a modal licence extension dialog, passing the program's lock object, connection
        /// and program name.
        /// </summary>
        private void ribbonButton6_Click(object sender, EventArgs e)
        {
            EasyLock.ActivationForm actForm = new EasyLock.ActivationForm(EasyLock.ActivationType.Extension, Program.ESLock, Program.connection, Program.ESLock.ProgramName);
            actForm.ShowDialog();
        }

        /// <summary>
        /// Opens the update dialog modally, with false as its constructor argument.
        /// </summary>
        private void ribbonButton14_Click(object sender, EventArgs e)
        {
            UpdateForm frmupdate = new UpdateForm(false);
            frmupdate.ShowDialog();
        }

        /// <summary>
        /// Each About button opens its dialog modally and returns when it closes.
        /// </summary>
        private void ribbonButton9_Click_1(object sender, EventArgs e)
        {
            About.AboutForm frm = new About.AboutForm();
            frm.ShowDialog();
        }

        private void ribbonButton15_Click(object sender, EventArgs e)
        {
            About.HistoryForm frm = new About.HistoryForm();
            frm.ShowDialog();
        }

        private void ribbonButton16_Click(object sender, EventArgs e)
        {
            About.CommentForm frm = new About.CommentForm();
            frm.ShowDialog();
        }

        private void ribbonButton17_Click(object sender, EventArgs e)
        {
            About.ValdaLorForm frm = new About.ValdaLorForm();
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens a modal PDF viewer for the user manual.
        /// </summary>
        private void ribbonButton8_Click_1(object sender, EventArgs e)
        {
            About.PdfForm pdf = new About.PdfForm("Manual", "کتاب راهنمای کاربر:");
            pdf.ShowDialog();
        }
        #endregion
    }
}
