/*
 * Checks that the ribbon's help and about buttons each open exactly one window with the expected
 * details, and that a help viewer for a missing PDF shows a message instead. The assertions expect
 * each window as its form name, a colon, then its texts separated by " | ".
 */
using System;
using System.Windows.Forms;
using EasyTransfer.About;
using Xunit;

namespace EasyTransfer.Tests
{
    public class AboutTests
    {
        [Fact]
        public void SupportAndAboutButtons_OpenTheirWindows()
        {
            // The test points Program.currentDirectory at the test output folder; the finally
            // block puts the old value back so that later tests see it unchanged.
            string directory = Program.currentDirectory;
            Program.currentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            try
            {
                using (MainForm form = Ui.ShowMainForm())
                {
                    Ribbon ribbon = Ui.Get<Ribbon>(form, "ribbon1");
                    // Clicks the named button and returns the one window the click opened;
                    // Assert.Single fails the test if the click opened none or more than one.
                    Func<string, string> click = name => Assert.Single(Ui.Dialogs(Ui.Get<RibbonButton>(form, name).PerformClick));

                    ribbon.ActiveTab = Ui.Get<RibbonTab>(form, "ribbonTab3");
                    string help = click("ribbonButton5");
                    Assert.StartsWith("PdfForm: آموزش نحوه کپی: | ", help);
                    Assert.EndsWith("EasyCopy_Use.pdf", help);
                    // Only the start is checked, so the document path that follows the separator
                    // may be anything.
                    Assert.StartsWith("PdfForm: کتاب راهنمای کاربر: | ", click("ribbonButton8"));

                    ribbon.ActiveTab = Ui.Get<RibbonTab>(form, "ribbonTab4");
                    Assert.Equal("AboutForm: ایزی ترنسفر (EasyAcc) | نگارش 1.2 | تاریخ انتشار: 1401/04/31 | مدیر: علی نمونه | شناسه محصول: " + Program.ProductID,
                        click("ribbonButton9"));
                    Assert.Equal("HistoryForm: نگارش 1.2 - 1401/04/31", click("ribbonButton15"));
                    Assert.StartsWith("CommentForm: ", click("ribbonButton16"));
                    Assert.Equal("ValdaLorForm: مدیر: علی نمونه", click("ribbonButton17"));
                }
            }
            finally
            {
                Program.currentDirectory = directory;
            }
        }

        [Fact]
        public void PdfForm_ReportsAMissingDocument()
        {
            // "Missing" has no PDF beside it, so showing the form should open one message window
            // naming the missing file.
            using (PdfForm form = new PdfForm("Missing", "راهنما:"))
            {
                var dialogs = Ui.Dialogs(form.Show);
                Assert.StartsWith("MessageForm: فایل راهنما یافت نشد | ", Assert.Single(dialogs));
                Assert.EndsWith("Missing.pdf", dialogs[0]);
            }
        }
    }
}
