using System;
using System.IO;
using System.Windows.Forms;
using EasyTransfer.About;
using Xunit;

namespace EasyTransfer.Tests
{
    /// <summary>
    /// The update check and users' comments, against the site stand-in.
    /// </summary>
    public class SiteTests : IDisposable
    {
        /// <summary>
        /// A new folder for each test instance, so that tests cannot see each other's files.
        /// </summary>
        readonly string root = Path.Combine(Path.GetTempPath(), "site-" + Guid.NewGuid().ToString("N"));
        readonly StandIn site;

        public SiteTests()
        {
            Directory.CreateDirectory(root);
            // 1.3 is newer than the program's 1.2, so the update window should open as soon as the
            // main form loads.
            File.WriteAllText(Path.Combine(root, "version.txt"), "1.3\n");
            site = new StandIn("Site.exe", "--root \"" + root + "\"");
            Utils.SiteUrl = "http://127.0.0.1:" + site.Port + "/";
        }

        public void Dispose()
        {
            site.Dispose();
            Utils.SiteUrl = null;
            Directory.Delete(root, true);
        }

        [Fact]
        public void UpdateForm_OpensAtLoadForANewerVersion_AndTheUpdateButtonAsksTheSite()
        {
            const string Newer = "UpdateForm: نگارش فعلی: 1.2 | آخرین نگارش: 1.3 | نگارش جدید نرم افزار منتشر شده است | دریافت نگارش جدید";
            MainForm form = null;
            // The window is expected while ShowMainForm runs, which shows that the check happens
            // at load.
            Assert.Equal(Newer, Assert.Single(Ui.Dialogs(() => form = Ui.ShowMainForm())));
            using (form)
            {
                Ui.Get<Ribbon>(form, "ribbon1").ActiveTab = Ui.Get<RibbonTab>(form, "ribbonTab3");
                RibbonButton update = Ui.Get<RibbonButton>(form, "ribbonButton14");
                Assert.Equal(Newer, Assert.Single(Ui.Dialogs(update.PerformClick)));

                // With the site now reporting 1.2, the next click should say that this is the
                // latest version; this also shows that the version is read again on each click.
                File.WriteAllText(Path.Combine(root, "version.txt"), "1.2\n");
                Assert.Equal("UpdateForm: نگارش فعلی: 1.2 | آخرین نگارش: 1.2 | نگارش فعلی آخرین نگارش نرم افزار است",
                    Assert.Single(Ui.Dialogs(update.PerformClick)));

                // With the site stopped, the check should report that it could not reach the site.
                site.Dispose();
                Assert.StartsWith("UpdateForm: نگارش فعلی: 1.2 | ارتباط با سایت برقرار نشد",
                    Assert.Single(Ui.Dialogs(update.PerformClick)));
            }
        }

        [Fact]
        public void CommentForm_RefusesAnEmptyComment_AndSendsOneToTheSite()
        {
            using (CommentForm form = new CommentForm())
            {
                form.Show();
                Button send = Ui.Get<Button>(form, "btnSend");
                Assert.Equal("MessageForm: متن نظر را وارد کنید", Assert.Single(Ui.Dialogs(send.PerformClick)));
                // An empty comment is refused before anything reaches the site.
                Assert.False(File.Exists(Path.Combine(root, "comments.txt")));

                Ui.Get<TextBox>(form, "txtName").Text = "مریم";
                Ui.Get<TextBox>(form, "txtComment").Text = "برنامه خوبی است & کار می کند";
                Assert.Equal("MessageForm: نظر شما با موفقیت ارسال شد", Assert.Single(Ui.Dialogs(send.PerformClick)));
                // Only the tab-separated name and comment at the end of the line are checked; the
                // ampersand shows that the text arrives whole.
                Assert.EndsWith("\tمریم\tبرنامه خوبی است & کار می کند" + Environment.NewLine, File.ReadAllText(Path.Combine(root, "comments.txt")));
            }
        }
    }
}
