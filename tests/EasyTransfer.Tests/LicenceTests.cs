/*
 * Checks that activation is refused when the licence database cannot be opened, and that the
 * licence button opens an activation window that rejects an empty code and an invalid code.
 */
using System.Windows.Forms;
using Xunit;

namespace EasyTransfer.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void CheckActivation_RefusesWhenTheLicenceDatabaseCannotBeOpened()
        {
            // Starting at true makes the assertion prove that CheckActivation returned false.
            bool activated = true;
            var dialogs = Ui.Dialogs(() => activated = Program.ESLock.CheckActivation(Program.connection));
            Assert.False(activated);
            Assert.Single(dialogs);
        }

        [Fact]
        public void LicenceButton_OpensTheExtensionForm_WhichRefusesEmptyAndInvalidCodes()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                string empty = null, invalid = null;
                DialogResult result = DialogResult.None;
                Ui.Get<Ribbon>(form, "ribbon1").ActiveTab = Ui.Get<RibbonTab>(form, "ribbonTab3");
                // onDialog works on the activation window while it is open: it presses Activate
                // with no code, then with an invalid code, and records the message after each.
                var dialogs = Ui.Dialogs(() => Ui.Get<RibbonButton>(form, "ribbonButton6").PerformClick(), onDialog: dialog =>
                {
                    TextBox code = Ui.Get<TextBox>(dialog, "txtCode");
                    Button activate = Ui.Get<Button>(dialog, "btnActivate");
                    activate.PerformClick();
                    empty = Ui.Get<Label>(dialog, "lblMessage").Text;
                    code.Text = "bm90IGEgY29kZQ==";
                    activate.PerformClick();
                    invalid = Ui.Get<Label>(dialog, "lblMessage").Text;
                    // After both refusals the window's DialogResult is still None, so a refused
                    // code does not close it.
                    result = dialog.DialogResult;
                });
                Assert.StartsWith("ActivationForm: ", Assert.Single(dialogs));
                Assert.Contains(" | " + Program.ESLock.ProgramName + " | ", dialogs[0]);
                // The window's texts should include a code of four groups of four hexadecimal
                // digits separated by hyphens.
                Assert.Matches("[0-9A-F]{4}(-[0-9A-F]{4}){3}", dialogs[0]);
                Assert.Contains("تاریخ پایان لایسنس فعلی", dialogs[0]);
                Assert.Equal("کد فعال سازی را وارد کنید", empty);
                Assert.Equal("کد فعال سازی معتبر نیست", invalid);
                Assert.Equal(DialogResult.None, result);
            }
        }
    }
}
