using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

// The tests drive real windows, so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace EasyTransfer.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Runs the action and waits, pumping this thread's messages, until it has opened the
        /// expected number of modal dialogs (on this thread or on a worker). Each dialog is handed
        /// to onDialog, then closed. Returns each dialog's type and texts.
        /// </summary>
        public static List<string> Dialogs(Action action, int expected = 1, Action<Form> onDialog = null)
        {
            List<Form> seen = new List<Form>();
            List<string> texts = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !seen.Contains(f)).ToArray())
                    {
                        seen.Add(dialog);
                        dialog.Invoke((MethodInvoker)delegate
                        {
                            if (onDialog != null)
                            {
                                onDialog(dialog);
                            }
                            texts.Add(dialog.GetType().Name + ": " + string.Join(" | ", Texts(dialog)));
                            dialog.Close();
                        });
                    }
                };
                timer.Start();
                action();
                Stopwatch watch = Stopwatch.StartNew();
                while (texts.Count < expected && watch.Elapsed < TimeSpan.FromSeconds(30))
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
            }
            return texts;
        }

        static IEnumerable<string> Texts(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is ListBox)
                {
                    foreach (object item in ((ListBox)control).Items)
                    {
                        yield return item.ToString();
                    }
                }
                else if (control.Visible && control.Text != "" && (control is Label || control is TextBox))
                {
                    yield return control.Text;
                }
                foreach (string text in Texts(control))
                {
                    yield return text;
                }
            }
        }

        /// <summary>
        /// A private field of a form, such as one of its controls.
        /// </summary>
        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// MainForm as the program shows it, after Load.
        /// </summary>
        public static MainForm ShowMainForm()
        {
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }
    }

    /// <summary>
    /// One of the stand-ins under stubs/, started as the README says, on a free port of this machine.
    /// </summary>
    sealed class StandIn : IDisposable
    {
        readonly Process process;

        public StandIn(string exe, string arguments)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe);
            arguments += " --port " + Port;
            process = Process.Start(Environment.OSVersion.Platform == PlatformID.Unix
                ? new ProcessStartInfo("mono", "\"" + path + "\" " + arguments) { UseShellExecute = false }
                : new ProcessStartInfo(path, arguments) { UseShellExecute = false });
            for (Stopwatch watch = Stopwatch.StartNew(); ; Thread.Sleep(100))
            {
                try
                {
                    using (new TcpClient("127.0.0.1", Port))
                    {
                        return;
                    }
                }
                catch (SocketException) when (watch.Elapsed < TimeSpan.FromSeconds(20))
                {
                }
            }
        }

        public int Port { get; private set; }

        public void Dispose()
        {
            if (!process.HasExited)
            {
                process.Kill();
                process.WaitForExit();
            }
        }
    }
}
