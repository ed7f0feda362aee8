using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using RenvaNex.GrandmaTools;
using Xunit;

namespace GMA_LogMaster.Tests
{
    /// <summary>
    /// Drives frmMain as the program does, with fresh settings, a log folder of its own
    /// and consoles played by TcpListeners on loopback addresses.
    /// </summary>
    public abstract class ProgramTest : IDisposable
    {
        protected static readonly string Version = FileVersionInfo.GetVersionInfo(typeof(frmMain).Assembly.Location).ProductVersion;
        /// <summary>
        /// Every test gets its own folder, so log files and the database never mix between tests.
        /// </summary>
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "gma2logmaster-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        protected frmMain Form;
        protected TcpListener _Console;

        protected ProgramTest()
        {
            Directory.CreateDirectory(Folder);
            _ = Properties.Settings.Default.connectionList; // Mono's Reset leaves values that were not read yet
            Properties.Settings.Default.Reset();
            // A matching stored version keeps the first-start disclaimer from showing.
            Properties.Settings.Default.appVersion = Version;
            Properties.Settings.Default.baseFolder = Folder;
            Properties.Settings.Default.Save();
        }

        public void Dispose()
        {
            if (Form != null)
            {
                // Listeners are stopped first so background loops don't connect to a later test's
                // console.
                foreach (MsGrandmaConsoleListener listener in Get<Dictionary<string, MsGrandmaConsoleListener>>(Form, "_LogWorker").Values)
                {
                    listener.StopListening();
                }
                Form.Dispose();
            }
            _Console?.Stop();
        }

        /// <summary>Creates and loads the main form, answering a dialog that its load shows.</summary>
        protected string Start()
        {
            Form = new frmMain();
            // Show runs the form's load, where the first-start disclaimer opens.
            return Dialog(DialogResult.OK, Form.Show);
        }

        /// <summary>Plays a console at ip:30001 and returns its first client once the program connects.</summary>
        protected TcpClient PlayConsole(string ip)
        {
            // Each test uses its own loopback address, so several can bind port 30001.
            _Console = new TcpListener(IPAddress.Parse(ip), 30001);
            _Console.Start();
            // The accept starts before the connection is added so WaitFor can see it complete.
            var accepted = _Console.AcceptTcpClientAsync();
            AddConnection(ip, "FOH");
            Assert.True(WaitFor(() => accepted.IsCompleted), "the program did not connect to " + ip);
            return accepted.Result;
        }

        protected static void Send(TcpClient console, params string[] lines)
        {
            // Every line ends in CRLF, as ReadLine on the program side expects.
            byte[] data = Encoding.UTF8.GetBytes(string.Join("", lines.Select(line => line + "\r\n")));
            console.GetStream().Write(data, 0, data.Length);
        }

        protected void AddConnection(string ip, string name)
        {
            Get<TextBox>(Form, "addConnectionIpInput").Text = ip;
            Get<TextBox>(Form, "addConnectionNameInput").Text = name;
            Get<Button>(Form, "addConnectionButton").PerformClick();
        }

        protected ListViewItem Item(string ip) => Get<ListView>(Form, "connectionListView").Items[ip];

        /// <summary>
        /// Field names must match the form's private fields, or GetField returns null and this
        /// throws.
        /// </summary>
        protected static T Get<T>(object owner, string field) => (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        protected static object Call(object owner, string method, params object[] args) => owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);

        /// <summary>Runs action; a message box that it opens meanwhile is answered. Returns the box's text, null when none opened.</summary>
        protected static string Dialog(DialogResult answer, Action action)
        {
            string text = null;
            Dialog(box => text = Answer(box, answer), action);
            return text;
        }

        /// <summary>Closes a dialog with answer and returns its text (a message box's, as Mono's MessageBoxForm holds it).</summary>
        protected static string Answer(Form box, DialogResult answer)
        {
            // Falls back to the form's Text when the box has no such field.
            string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) ?? box.Text;
            box.Invoke((MethodInvoker)(() => box.DialogResult = answer));
            return text;
        }

        /// <summary>Runs action; the first modal form that it opens meanwhile is handed to answer.</summary>
        protected static void Dialog(Action<Form> answer, Action action)
        {
            // A WinForms timer ticks inside the modal dialog's own message loop. That is the only
            // way to reach the dialog while action blocks in ShowDialog.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog != null)
                {
                    timer.Stop();
                    answer(dialog);
                }
            };
            timer.Start();
            action();
            timer.Dispose();
        }

        /// <summary>Pumps the form's messages until condition holds or the time is up.</summary>
        protected static bool WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                {
                    return false;
                }
                // Lets the form handle messages that listener threads posted to it, so the UI
                // state being waited on can change.
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }
    }
}
