/*
 * Starts the application: it enables visual styles, lets only one instance run per install folder
 * by using a named mutex, checks activation through the shared database connection, and only then
 * shows the main form.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;

using System.Data.OleDb;
using System.Management;
using EasyLock;

namespace EasyTransfer
{
    static class Program
    {
        public static string conStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=DB\\TransferDB.mdb;Persist Security Info=True;Jet OLEDB:Database Password=<DB_PASSWORD>";
        /// <summary>
        /// This connection is built here but not opened, and it is handed to the activation check
        /// before any form runs.
        /// </summary>
        public static OleDbConnection connection = new OleDbConnection(conStr);

        public static string SoftwareName = "EasyAcc";
        public static string SoftwareNameFa = "ایزی ترنسفر";
        public static string DBName = "TransferDB";
        public static string ProductID = "<PRODUCT_ID>";
        public static string PayID = "<PAY_ID>";

        public static string currentDirectory = Path.GetDirectoryName(Application.ExecutablePath);

        public static EasyEncryption ESLock = new EasyEncryption("<ENCRYPTION_KEY>", "<ENCRYPTION_SALT>");
        public static string PublishDate = "1401/04/31";
        public static string Manager = "علی نمونه";
        public static string VersionType = "نگارش 1.2";
        public static System.Drawing.Bitmap AboutLogo = Properties.Resources.EasyTransfer_64;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The name joins the product ID with the install path. Backslashes become underscores
            // because a backslash in a mutex name marks a namespace, so copies in different
            // folders can run side by side.
            using (Mutex mutex = new Mutex(false, (ProductID + "_" + currentDirectory.Replace('\\', '_'))))
            {
                // A zero timeout returns at once, and false means another instance already owns
                // the mutex, so this one exits.
                if (!mutex.WaitOne(0, false))
                {
                    return;
                }

                if (!ESLock.CheckActivation(connection)) { return; }

                Application.Run(new MainForm());
            }
        }
    }
}
