using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EasyTransfer.Tests
{
    /// <summary>
    /// The connection tests and the transfers of the اعمال tab, against the SQL Server stand-in.
    /// </summary>
    public class TransferTests : IDisposable
    {
        const string Header = "Id int\tName nvarchar(50)\tBorn datetime\tScore float\tActive bit\tTotal bigint";
        /// <summary>
        /// The first row has a Persian name, a time and a long bigint; the second has nulls, so
        /// both round trips can be checked.
        /// </summary>
        static readonly string[] Rows = { "1\tعلی رضایی\t1990-05-17 08:30:00\t17.5\t1\t12345678901", "2\tSara\tNULL\t0.25\t0\tNULL" };

        readonly string data = Path.Combine(Path.GetTempPath(), "sql-" + Guid.NewGuid().ToString("N"));
        readonly StandIn server;
        readonly MainForm form;

        public TransferTests()
        {
            Directory.CreateDirectory(Path.Combine(data, "Source"));
            Directory.CreateDirectory(Path.Combine(data, "Destination"));
            File.WriteAllLines(Path.Combine(data, "Source", "People.tsv"), new[] { Header }.Concat(Rows));
            // The destination table has only its header, so any rows it gains come from the
            // transfer.
            File.WriteAllLines(Path.Combine(data, "Destination", "People.tsv"), new[] { Header });
            server = new StandIn("SqlServer.exe", "--data \"" + data + "\" --login sa --password Pw1");
            form = Ui.ShowMainForm();
            foreach (string side in new[] { "S", "D" })
            {
                Ui.Get<TextBox>(form, "txt" + side + "ServerName").Text = "127.0.0.1," + server.Port;
                // Index 1 selects SQL Server authentication, which enables the login and password
                // fields.
                Ui.Get<ComboBox>(form, "cmb" + side + "Authentication").SelectedIndex = 1;
                Ui.Get<TextBox>(form, "txt" + side + "Login").Text = "sa";
                Ui.Get<TextBox>(form, "txt" + side + "Password").Text = "Pw1";
                Ui.Get<TextBox>(form, "txt" + side + "Table").Text = "People";
            }
            Ui.Get<TextBox>(form, "txtSDatabase").Text = "Source";
            Ui.Get<TextBox>(form, "txtDDatabase").Text = "Destination";
        }

        public void Dispose()
        {
            form.Dispose();
            server.Dispose();
            Directory.Delete(data, true);
        }

        /// <summary>
        /// Clicks a ribbon button and returns the one window it opened, failing if it opened none
        /// or several.
        /// </summary>
        string Click(string button)
        {
            return Assert.Single(Ui.Dialogs(Ui.Get<RibbonButton>(form, button).PerformClick));
        }

        ToolStripStatusLabel Status
        {
            get { return Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel1"); }
        }

        [Fact]
        public void SourceTest_WithoutAServerName_ReportsIncompleteDetails()
        {
            Ui.Get<TextBox>(form, "txtSServerName").Text = "";
            Assert.Equal("MessageForm: مشخصات مبدا ناقص است", Click("ribbonButton1"));
            Assert.Equal("مشخصات مبدا ناقص است", Status.Text);
            Assert.Equal(Color.Red, Status.ForeColor);
        }

        [Fact]
        public void ConnectionTests_SucceedWithTheRightLogin_AndFailWithAWrongPassword()
        {
            foreach (string button in new[] { "ribbonButton1", "ribbonButtonDTest" })
            {
                // Clearing the status first proves that each click sets it again.
                Status.Text = "";
                Assert.Equal("MessageForm: اتصال با موفقیت برقرار شد", Click(button));
                Assert.Equal("اتصال برقرار است", Status.Text);
                Assert.Equal(Color.Green, Status.ForeColor);
            }

            Ui.Get<TextBox>(form, "txtSPassword").Text = "wrong";
            string failure = Click("ribbonButton1");
            Assert.StartsWith("MessageForm: اتصال موفقیت آمیز نبود | ", failure);
            Assert.Contains("Login failed for user 'sa'", failure);
            Assert.Equal("اتصال موفقیت آمیز نبود", Status.Text);
            Assert.Equal(Color.Red, Status.ForeColor);
        }

        [Fact]
        public void TableTransfer_CopiesTheSourceRowsIntoTheDestinationTable_AndReportsAMissingSourceTable()
        {
            Assert.Equal("MessageForm: انتقال داده ها با موفقیت انجام شد", Click("ribbonButtonTransfer"));
            Assert.Equal("Data Transfer Success", Status.Text);
            Assert.Equal(Color.Green, Status.ForeColor);
            Assert.True(form.Enabled);
            // The destination file must equal the header plus both source rows, so every value,
            // nulls included, survives the transfer unchanged.
            Assert.Equal(new[] { Header }.Concat(Rows), File.ReadAllLines(Path.Combine(data, "Destination", "People.tsv")));

            Ui.Get<TextBox>(form, "txtSTable").Text = "Persons";
            string failure = Click("ribbonButtonTransfer");
            Assert.StartsWith("MessageForm: Data Transfer Failed | ", failure);
            Assert.Contains("Invalid object name 'Persons'.", failure);
            Assert.Equal("Data Transfer Failed", Status.Text);
            Assert.Equal(Color.Red, Status.ForeColor);
            Assert.True(form.Enabled);
            // The failed transfer from a table that does not exist must leave the destination as
            // it was.
            Assert.Equal(new[] { Header }.Concat(Rows), File.ReadAllLines(Path.Combine(data, "Destination", "People.tsv")));
        }

        [Fact]
        public void Transfer_WithAnEmptyField_ReportsIncompleteDetails()
        {
            Ui.Get<TextBox>(form, "txtDTable").Text = "";
            Assert.Equal("MessageForm: مشخصات مبدا یا مقصد ناقص است", Click("ribbonButtonTransfer"));
            Assert.Equal("مشخصات مبدا یا مقصد ناقص است", Status.Text);
            Assert.Equal(Color.Red, Status.ForeColor);
        }

        [Fact]
        public void ScriptTransfer_ReportsItsFailure_WhenTheCatalogueCannotBeRead()
        {
            Ui.Get<RibbonCheckBox>(form, "ribbonCheckBoxScript").PerformClick();
            // Script mode checked and table mode then unchecked leaves script mode alone.
            Ui.Get<RibbonCheckBox>(form, "ribbonCheckBoxTable").PerformClick();
            Assert.StartsWith("MessageForm: عدم موفقیت در کپی اسکریپت | ", Click("ribbonButtonTransfer"));
            Assert.Equal("عدم موفقیت در کپی اسکریپت", Status.Text);
            // The failed script copy writes nothing to the destination table.
            Assert.Equal(new[] { Header }, File.ReadAllLines(Path.Combine(data, "Destination", "People.tsv")));
        }

        [Fact]
        public void SpTransfer_CopiesTheMatchedProcedureWithoutBracketsAndDbo_AndRefusesItTheSecondTime()
        {
            File.WriteAllText(Path.Combine(data, "Source", "ListPeople.sql"), "CREATE PROCEDURE [dbo].[ListPeople]\nAS\nSELECT [Name] FROM [dbo].[People]\n");
            Ui.Get<RibbonCheckBox>(form, "ribbonCheckBoxSP").PerformClick();
            // The name is given in lower case, yet the procedure is expected to be found and
            // copied.
            Ui.Get<TextBox>(form, "txtSTable").Text = "listpeople";

            Assert.Equal("MessageForm: کپی با موفقیت انجام شد", Click("ribbonButtonTransfer"));
            Assert.Equal("کپی اسکریپت با موفقیت انجام شد", Status.Text);
            Assert.Equal(Color.Green, Status.ForeColor);
            // The copy has its brackets and "dbo." prefixes removed, and a line ending is added
            // after the text.
            Assert.Equal("CREATE PROCEDURE ListPeople\nAS\nSELECT Name FROM People\n" + Environment.NewLine,
                File.ReadAllText(Path.Combine(data, "Destination", "ListPeople.sql")));

            // Once the procedure exists in the destination, a second copy should fail with the
            // server's message that the object already exists.
            string failure = Click("ribbonButtonTransfer");
            Assert.StartsWith("MessageForm: عدم موفقیت در کپی SP | ", failure);
            Assert.Contains("There is already an object named 'ListPeople' in the database.", failure);
            Assert.Equal("عدم موفقیت در کپی SP", Status.Text);
            Assert.Equal(Color.Red, Status.ForeColor);
        }
    }
}
