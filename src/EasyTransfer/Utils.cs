using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;

namespace EasyTransfer
{
    /// <summary>
    /// Talks to the maker's web site, whose address is the SiteUrl setting in App.config.
    /// </summary>
    public static class Utils
    {
        public static string SiteUrl = ConfigurationManager.AppSettings["SiteUrl"];
        public static Version CurrentVersion = Assembly.GetExecutingAssembly().GetName().Version;

        /// <summary>
        /// The newest version the site named at the last ask.
        /// </summary>
        public static Version LatestVersion;

        public static Version AskLatestVersion()
        {
            using (WebClient client = new WebClient())
            {
                LatestVersion = new Version(client.DownloadString(SiteUrl + "version.txt").Trim());
            }
            return LatestVersion;
        }

        public static void SendComment(string name, string comment)
        {
            using (WebClient client = new WebClient())
            {
                client.UploadValues(SiteUrl + "comment", new NameValueCollection { { "name", name }, { "comment", comment } });
            }
        }

        /// <summary>
        /// Asks the site in the background and opens UpdateForm on the UI thread when it names a
        /// newer version. No setting, no site or no network: nothing is shown.
        /// </summary>
        public static void CheckUpdates()
        {
            SynchronizationContext ui = SynchronizationContext.Current;
            if (string.IsNullOrEmpty(SiteUrl) || ui == null)
            {
                return;
            }
            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    if (AskLatestVersion() > CurrentVersion)
                    {
                        ui.Post(delegate { new UpdateForm(true).ShowDialog(); }, null);
                    }
                }
                catch (Exception)
                {
                }
            });
        }
    }
}
