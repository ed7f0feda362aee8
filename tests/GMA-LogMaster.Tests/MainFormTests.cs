/*
 * xUnit tests that drive the main form through the ProgramTest helpers. They start the form, play
 * grandMA2 consoles with TcpListeners on loopback addresses and add connections through the form's
 * own inputs. They then send CRLF lines and pump messages until the list view, log files, sqlite
 * database, settings or dialogs show the expected result. The base constructor resets the settings
 * for each test, so a test sets and saves the options it needs before Start, because the form
 * reads them while loading.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RenvaNex.GrandmaTools;
using SQLite;
using Xunit;

namespace GMA_LogMaster.Tests
{
    public class MainFormTests : ProgramTest
    {
        [Fact]
        public void FirstStartShowsTheDisclaimerOnceAndTheVersion()
        {
            // An empty stored version makes this a first start. The base constructor stores the
            // current version, so other tests never see the disclaimer.
            Properties.Settings.Default.appVersion = "";
            Properties.Settings.Default.Save();

            Assert.Contains("THE SOFTWARE IS PROVIDED \"AS IS\"", Start());
            Assert.Equal("Version " + Version, Get<StatusStrip>(Form, "mainStatusStrip").Items["toolStripStatusLabelVersion"].Text);
            // Start replaces Form, so the first form is disposed here before the second start.
            Form.Dispose();

            // A second start must show no box, so the first start has to store the version.
            Assert.Null(Start());
        }

        [Fact]
        public void AddedConsoleTurnsGreenWithLinesThenGreyAndCannotBeAddedTwice()
        {
            Start();
            // PlayConsole adds the connection with the name FOH, and the item text becomes "name @
            // ip".
            TcpClient console = PlayConsole("127.0.0.2");
            Assert.Equal("FOH @ 127.0.0.2", Item("127.0.0.2").Text);

            Send(console, "Fixture 1 At 100");
            // The image key turns active when a line arrives and drops back to idle afterwards;
            // both waits must pass in that order.
            Assert.True(WaitFor(() => Item("127.0.0.2").ImageKey == "active"));
            Assert.True(WaitFor(() => Item("127.0.0.2").ImageKey == "idle"));

            // The duplicate ip brings up an error box, which is answered with OK, and the list
            // keeps its single item.
            Assert.Equal("ERROR: Item already exists!", Dialog(DialogResult.OK, () => AddConnection("127.0.0.2", "again")));
            Assert.Single(Get<ListView>(Form, "connectionListView").Items.Cast<ListViewItem>());
        }

        [Fact]
        public void ReceivedLinesGoToTheLogFilesTheDatabaseAndTheList()
        {
            Properties.Settings.Default.saveSqliteDatabase = true;
            Properties.Settings.Default.updateInRealtime = true;
            Properties.Settings.Default.showLastMessage = true;
            Properties.Settings.Default.Save();
            Start();
            TcpClient console = PlayConsole("127.0.0.3");
            string day = DateTime.Now.ToString("yyyy-MM-dd");
            // These names follow the default pattern date_ip_gma2log.txt, with "combined" in place
            // of the ip for the shared file.
            string individual = Folder + day + "_127.0.0.3_gma2log.txt";
            string combined = Folder + day + "_combined_gma2log.txt";

            Send(console, "Fixture 1 At 100");
            Assert.True(WaitFor(() => File.Exists(combined) && File.ReadAllText(combined).Contains("Fixture 1 At 100")));
            // Each line is a timestamp with four fractional digits, a tab, the sender ip, a tab
            // and the message.
            Assert.Matches(@"\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{4}\t127\.0\.0\.3\tFixture 1 At 100\r?\n", File.ReadAllText(individual));
            Assert.True(WaitFor(() => Item("127.0.0.3").SubItems[1].Text == "Fixture 1 At 100"));
            var database = new SQLiteConnection(Folder + "gma2log.sqlite3");
            // LogItem maps the rows of the database that the form writes into the base folder.
            Assert.True(WaitFor(() => database.Table<LogItem>().Any(item => item.Message == "Fixture 1 At 100" && item.Sender == "127.0.0.3")));
            database.Close();

            // These options are changed without Save while the form runs, and the next line is
            // expected to follow them.
            Properties.Settings.Default.saveIndividualLogWithTimestamp = false;
            Properties.Settings.Default.saveIndividualLogWithIp = false;
            Properties.Settings.Default.updateInRealtime = false;
            Properties.Settings.Default.showLastMessage = false;
            Send(console, "Go Executor 1");
            // With the timestamp and ip left out, the line holds only the message.
            Assert.True(WaitFor(() => File.ReadAllText(individual).EndsWith("\nGo Executor 1" + Environment.NewLine)));
            // With showLastMessage off, the list shows "Last message: " and the date instead of
            // the text.
            Assert.True(WaitFor(() => Item("127.0.0.3").SubItems[1].Text.StartsWith("Last message: " + day)));
        }

        [Fact]
        public void UnreachableConsoleShowsTheErrorLogsItAndIsTriedAgainAfterTheInterval()
        {
            Properties.Settings.Default.retryInterval = 1;
            Properties.Settings.Default.saveDebugLog = true;
            Properties.Settings.Default.Save();
            // The debug log is written to the working directory, not to Folder, so it is deleted
            // to keep only this run's contents.
            File.Delete("debug_gma2log.txt");
            Start();

            AddConnection("127.0.0.4", "");
            Assert.Equal("init", Item("127.0.0.4").ImageKey);
            string errorLog = Folder + "error_gma2log.txt";
            Assert.True(WaitFor(() => Item("127.0.0.4").ImageKey == "error"));
            Assert.Equal("127.0.0.4", Item("127.0.0.4").Text);
            Assert.Contains("refused", Item("127.0.0.4").SubItems[1].Text);
            Assert.True(WaitFor(() => File.Exists(errorLog)));
            // A second line in the error log shows the retry after the one-second interval; it
            // must appear within 3000 ms.
            Assert.True(WaitFor(() => File.ReadAllLines(errorLog).Length == 2, 3000), "not tried again within 3 s");
            Assert.Contains("\tConsoleListenener @ 127.0.0.4\t", File.ReadAllText(errorLog));
            // "at " shows that the debug log holds a stack trace.
            Assert.Contains("at ", File.ReadAllText("debug_gma2log.txt"));
        }

        [Fact]
        public void RemovingAConsoleDisconnectsItAndPutsItBackIntoTheInputs()
        {
            Properties.Settings.Default.retryInterval = 1;
            Properties.Settings.Default.Save();
            Start();
            TcpClient console = PlayConsole("127.0.0.5");
            console.ReceiveTimeout = 5000;

            // stopped and started again within the retry interval, its listener keeps one connection
            MsGrandmaConsoleListener listener = Get<Dictionary<string, MsGrandmaConsoleListener>>(Form, "_LogWorker")["127.0.0.5"];
            // The next accept is queued before stopping so that the reconnect is caught.
            var again = _Console.AcceptTcpClientAsync();
            listener.StopListening();
            // Read returning 0 means the listener closed the socket.
            Assert.Equal(0, console.GetStream().Read(new byte[1], 0, 1));
            listener.StartListening();
            Assert.True(WaitFor(() => again.IsCompleted));
            var third = _Console.AcceptTcpClientAsync();
            // No third connection within two seconds shows that only one connect loop runs.
            Assert.False(WaitFor(() => third.IsCompleted, 2000), "the stopped loop connected again");

            Item("127.0.0.5").Selected = true;
            Get<Button>(Form, "removeConnectionButton").PerformClick();

            Assert.Null(Item("127.0.0.5"));
            // Removing the item puts its ip and name back into the add inputs.
            Assert.Equal("127.0.0.5", Get<TextBox>(Form, "addConnectionIpInput").Text);
            Assert.Equal("FOH", Get<TextBox>(Form, "addConnectionNameInput").Text);
            console = again.Result;
            console.ReceiveTimeout = 5000;
            // The reconnected client is closed as well when the connection is removed.
            Assert.Equal(0, console.GetStream().Read(new byte[1], 0, 1));
        }

        [Fact]
        public void ClosingAsksThenSavesConnectionsAndOptionsForTheNextStart()
        {
            Start();
            AddConnection("127.0.0.7", "");
            PlayConsole("127.0.0.6");
            AddConnection("127.0.0.8", "");
            Get<ComboBox>(Form, "filenamePatternComboBox").SelectedItem = "ip\\date_gma2log.txt";

            // Answering No cancels the close, so the form stays visible.
            Assert.Equal("Really close and disconnect?", Dialog(DialogResult.No, Form.Close));
            Assert.True(Form.Visible);
            Dialog(DialogResult.Yes, Form.Close);
            Assert.False(Form.Visible);

            // Reload drops the in-memory values and reads what the closing form saved.
            Properties.Settings.Default.Reload();
            // The prefix fixes the list order (7, 6, 8) and places each name directly after its
            // ip.
            Assert.StartsWith("127.0.0.7\t\t\t127.0.0.6\tFOH\t\t127.0.0.8", Properties.Settings.Default.connectionList);
            Start();
            Assert.Equal("127.0.0.7", Item("127.0.0.7").Text);
            Assert.Equal("FOH @ 127.0.0.6", Item("127.0.0.6").Text);
            Assert.Equal("127.0.0.8", Item("127.0.0.8").Text);
            Assert.Equal("ip\\date_gma2log.txt", Get<ComboBox>(Form, "filenamePatternComboBox").SelectedItem);
        }

        [Fact]
        public void ChosenBaseFolderIsStoredWithATrailingSeparator()
        {
            string chosen = Path.Combine(Folder, "chosen");
            // The folder is stored without a trailing separator. The chooser, answered with OK,
            // must store it with one.
            Properties.Settings.Default.baseFolder = chosen;
            Properties.Settings.Default.Save();
            Start();

            Dialog(DialogResult.OK, Get<Button>(Form, "baseFolderChooseButton").PerformClick);

            Properties.Settings.Default.Reload();
            Assert.Equal(chosen + Path.DirectorySeparatorChar, Properties.Settings.Default.baseFolder);
        }

        [Theory]
        [InlineData("date_ip_gma2log.txt", "{0}_combined_gma2log.txt")]
        [InlineData("date\\ip_gma2log.txt", "{0}/combined_gma2log.txt")]
        public void LogFilesGoInsideTheBaseFolderAndThePatternsSubfolders(string pattern, string expected)
        {
            Properties.Settings.Default.filenamePattern = pattern;
            Properties.Settings.Default.Save();
            Start();

            // GetFilename is private and is called through reflection. For example,
            // "date\ip_gma2log.txt" with 2026-12-11 and "combined" gives
            // Folder/2026-12-11/combined_gma2log.txt, because the backslash becomes a subfolder.
            string file = (string)Call(Form, "GetFilename", new DateTime(2026, 12, 11), "combined");

            // '/' is swapped for the platform separator so the expectation holds on every
            // platform.
            Assert.Equal(Path.Combine(Folder, string.Format(expected, "2026-12-11").Replace('/', Path.DirectorySeparatorChar)), file);
        }

        [Fact]
        public void MinimisingGoesToTheSystrayAndItsIconBringsTheWindowBack()
        {
            Properties.Settings.Default.showMinimizedInSystray = true;
            Properties.Settings.Default.Save();
            Start();

            Form.WindowState = FormWindowState.Minimized;
            Assert.True(WaitFor(() => !Form.ShowInTaskbar));
            Assert.True(Get<NotifyIcon>(Form, "mainNotifyIcon").Visible);

            // The tray icon's click handler is called directly; it must restore the window, show
            // it in the taskbar and hide the icon.
            Call(Form, "mainNotifyIcon_Click", Form, EventArgs.Empty);
            Assert.Equal(FormWindowState.Normal, Form.WindowState);
            Assert.True(Form.ShowInTaskbar);
            Assert.False(Get<NotifyIcon>(Form, "mainNotifyIcon").Visible);
        }

        [Fact]
        public void ClearKeyKingRanksTheUsersOfTheSelectedConsoleUntilReset()
        {
            Start();
            TcpClient console = PlayConsole("127.0.0.7");
            // Only the "CMD INPUT : Clear" lines are counted per user, so the Go line adds
            // nothing. "done" is the last line to wait for.
            Send(console, "[Channel]> : alice 1 CMD INPUT : Clear", "[Channel]> : bob 2 CMD INPUT : Clear", "[Channel]> : bob 2 CMD INPUT : Clear", "[Channel]> : alice 1 CMD INPUT : Go", "done");
            string individual = Folder + DateTime.Now.ToString("yyyy-MM-dd") + "_127.0.0.7_gma2log.txt";
            Assert.True(WaitFor(() => File.Exists(individual) && File.ReadAllText(individual).Contains("done")));
            Button show = Get<Button>(Form, "clearkeykingShowButton");

            // With no item selected, the show button reports that there is no data.
            Assert.Equal("No node selected or no data available!", Dialog(DialogResult.OK, show.PerformClick));
            Item("127.0.0.7").Selected = true;
            // Users are ranked by count, highest first, with upper-cased names: BOB 2, then ALICE
            // 1.
            Assert.Matches(new Regex("Counted on 127.0.0.7.*\\n.*BOB: 2\\r?\\nALICE: 1\\r?\\n$", RegexOptions.Singleline), Dialog(DialogResult.OK, show.PerformClick));

            Get<Button>(Form, "clearkeykingResetButton").PerformClick();
            Assert.Equal("No node selected or no data available!", Dialog(DialogResult.OK, show.PerformClick));
        }

        [Fact]
        public void UpdateCheckSendsNameAndVersionAndOffersOnlyANewerVersion()
        {
            var server = new HttpListener();
            server.Prefixes.Add("http://127.0.0.1:38080/updatecheck/");
            server.Start();
            try
            {
                // The answer is "version url". An older version must bring up no box.
                Assert.Null(CheckForUpdate(server, "0.9.0 https://downloads.example/gma2logmaster.zip", out string ping));
                // The decoded ping is JSON that carries the product name and the installed
                // version.
                Assert.Contains("\"productName\":\"GMA-LogMaster\",\"productVersion\":\"" + Version + "\"", ping);

                // Carriage returns are stripped so the expected text matches on every line ending.
                Assert.StartsWith("A new version is available: 99.0\nInstalled: " + Version, CheckForUpdate(server, "99.0 https://downloads.example/gma2logmaster.zip", out ping).Replace("\r", ""));
            }
            finally
            {
                server.Close();
            }
        }

        /// <summary>Starts the program, answers its update check and returns the message box it shows then, if any.</summary>
        private string CheckForUpdate(HttpListener server, string answer, out string ping)
        {
            // The earlier form is disposed so that each check comes from a fresh start.
            Form?.Dispose();
            // The request is awaited before Start so that the form's update check is not missed.
            var request = server.GetContextAsync();
            Start();
            Assert.True(WaitFor(() => request.IsCompleted), "no update check");
            string body = new StreamReader(request.Result.Request.InputStream).ReadToEnd();
            // The request body is base64 text of raw deflate data, which is decoded and then
            // decompressed.
            ping = new StreamReader(new DeflateStream(new MemoryStream(Convert.FromBase64String(body)), CompressionMode.Decompress)).ReadToEnd();
            // Disposing the writer flushes and closes the output, which completes the response.
            using (var writer = new StreamWriter(request.Result.Response.OutputStream))
            {
                writer.Write(answer);
            }

            Form box = null;
            // The wait is up to two seconds for a modal box; the box is answered with No.
            WaitFor(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal)) != null, 2000);
            return box == null ? null : Answer(box, DialogResult.No);
        }

        [Fact]
        public void TextInputDialogReturnsTheTypedTextAndTheButtonPressed()
        {
            string input = "grandMA2";
            DialogResult result = DialogResult.None;

            Dialog(dialog =>
            {
                // The dialog has a single TextBox. Filling it and clicking okButton must return OK
                // and write the text back through the ref argument.
                dialog.Controls.OfType<TextBox>().Single().Text = "FOH desk";
                ((Button)dialog.Controls["okButton"]).PerformClick();
            }, () => result = RenvaNex.Tools.ShowTextInputDialog("display name:", ref input));

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("FOH desk", input);
        }
    }
}
