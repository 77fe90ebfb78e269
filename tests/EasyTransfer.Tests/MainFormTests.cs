/*
 * Checks the main form's ribbon check boxes and authentication boxes. Table and script modes may
 * be checked together, SP mode excludes both, and unchecking the last mode brings table mode back.
 * The SP and script modes also set the source and destination captions. Windows authentication
 * disables the login and password fields of each side, and SQL Server authentication enables them.
 */
using System.Windows.Forms;
using Xunit;

namespace EasyTransfer.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void ModeBoxes_KeepSpApart_SetTheCaptions_AndNeverLeaveNoMode()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                RibbonCheckBox table = Ui.Get<RibbonCheckBox>(form, "ribbonCheckBoxTable");
                RibbonCheckBox script = Ui.Get<RibbonCheckBox>(form, "ribbonCheckBoxScript");
                RibbonCheckBox sp = Ui.Get<RibbonCheckBox>(form, "ribbonCheckBoxSP");
                Label sourceCaption = Ui.Get<Label>(form, "lblSTable");
                Label destinationCaption = Ui.Get<Label>(form, "lblDTable");

                script.PerformClick();
                // Table mode starts checked, and adding script mode keeps it.
                Assert.True(table.Checked && script.Checked && !sp.Checked);

                sp.PerformClick();
                Assert.True(sp.Checked && !table.Checked && !script.Checked);
                Assert.Equal("نام جدول", sourceCaption.Text);
                Assert.Equal("نام جدول", destinationCaption.Text);

                // Leaving SP for script mode leaves table mode unchecked.
                script.PerformClick();
                Assert.True(script.Checked && !sp.Checked && !table.Checked);
                Assert.Equal("نام جدول/اندیس", sourceCaption.Text);
                Assert.Equal("نام جدول/اندیس", destinationCaption.Text);

                // Unchecking script, the only mode left, checks table mode again.
                script.PerformClick();
                Assert.True(table.Checked && !script.Checked && !sp.Checked);
            }
        }

        [Fact]
        public void Authentication_WindowsDisablesLoginAndPassword_SqlServerEnablesThem()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                // "S" and "D" are the source and destination prefixes in the control names.
                foreach (string side in new[] { "S", "D" })
                {
                    ComboBox authentication = Ui.Get<ComboBox>(form, "cmb" + side + "Authentication");
                    Control[] fields = { Ui.Get<TextBox>(form, "txt" + side + "Login"), Ui.Get<TextBox>(form, "txt" + side + "Password"),
                        Ui.Get<Label>(form, "lbl" + side + "Login"), Ui.Get<Label>(form, "lbl" + side + "Password") };
                    // Index 0, Windows authentication, is selected at start; index 1 is SQL Server
                    // authentication.
                    Assert.Equal(0, authentication.SelectedIndex);
                    Assert.All(fields, field => Assert.False(field.Enabled));
                    authentication.SelectedIndex = 1;
                    Assert.All(fields, field => Assert.True(field.Enabled));
                    authentication.SelectedIndex = 0;
                    Assert.All(fields, field => Assert.False(field.Enabled));
                }
            }
        }
    }
}
