/*
 * Receives log lines from one listener per ip address, shows each connection's state in a tile
 * list, and writes every line to per-connection text files, a combined text file and an SQLite
 * table, as the settings choose. AddWorker creates a listener whose LogReceived and
 * HandleException events run DoLogReceived and DoHandleException. Those handlers push list updates
 * onto the list view's thread with BeginInvoke and append to files, using static locks for the
 * shared files. Connections persist in the connectionList setting: settingsLoad parses it and
 * calls AddWorker for each entry, and settingsSave rebuilds it from _LogWorkerLabels when the form
 * closes. A 500 ms timer refreshes the list and marks quiet connections idle, while a side tally
 * counts Clear commands per word for each sender.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using SQLite;
using RenvaNex.GrandmaTools;

namespace GMA_LogMaster
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Static, so every form instance shares them; this one serializes appends to the combined
        /// file, which all connections write to.
        /// </summary>
        static readonly object _CombinedFileLock = new object();
        /// <summary>
        /// Guards both the error log and the debug log appends in LogError.
        /// </summary>
        static readonly object _ErrorLogFileLock = new object();

        /// <summary>
        /// One listener per connection, keyed by the ip string, which is also the key of that
        /// connection's list view item.
        /// </summary>
        private Dictionary<string, MsGrandmaConsoleListener> _LogWorker = new Dictionary<string, MsGrandmaConsoleListener>();
        /// <summary>
        /// Maps ip to the optional display name; settingsSave builds the persisted connection list
        /// from this dictionary, so only entries still here get saved.
        /// </summary>
        private Dictionary<string, string> _LogWorkerLabels = new Dictionary<string, string>();
        /// <summary>
        /// Sender ip, then the word captured by _ClearKeyKingRegex, then how many Clear commands
        /// were seen for that pair.
        /// </summary>
        private Dictionary<string, Dictionary<string,int>> _ClearKeyKing = new Dictionary<string, Dictionary<string,int>>();
        /// <summary>
        /// Captures the single word before a number in a line such as " : op 3 CMD INPUT : Clear",
        /// so that line counts once for "op".
        /// </summary>
        private Regex _ClearKeyKingRegex = new Regex(" : (\\w+) [0-9]+ CMD INPUT : Clear");
        /// <summary>
        /// Shown as the "Counted since" time; clearkeykingResetButton_Click moves it forward.
        /// </summary>
        private DateTime _ClearKeyKingReset = DateTime.Now;

        /// <summary>
        /// Opened lazily by currentDatabase and replaced whenever the base folder changes.
        /// </summary>
        private SQLiteAsyncConnection _Database;
        private string _DatabaseFile;

        public frmMain()
        {
            InitializeComponent();
        }

        #region gui events

        /// <summary>
        /// settingsLoad runs first so saved connections are listed and started before the window
        /// appears. The disclaimer shows only when the stored appVersion differs from the running
        /// version, and storing and saving the new version right after keeps it from showing again.
        /// The image keys added to the list view are the ones the handlers assign through ImageKey.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            this.toolStripStatusLabelVersion.Text = "Version " + Application.ProductVersion;
            settingsLoad();

            if (Properties.Settings.Default.startMinimized)
            {
                this.WindowState = FormWindowState.Minimized;
            }

            if (Properties.Settings.Default.appVersion != Application.ProductVersion)
            {
                MessageBox.Show("THE SOFTWARE IS PROVIDED \"AS IS\" AND THE AUTHOR DISCLAIMS ALL WARRANTIES WITH REGARD TO THIS SOFTWARE INCLUDING ALL IMPLIED WARRANTIES OF MERCHANTABILITY AND FITNESS. IN NO EVENT SHALL THE AUTHOR BE LIABLE FOR ANY SPECIAL, DIRECT, INDIRECT, OR CONSEQUENTIAL DAMAGES OR ANY DAMAGES WHATSOEVER RESULTING FROM LOSS OF USE, DATA OR PROFITS, WHETHER IN AN ACTION OF CONTRACT, NEGLIGENCE OR OTHER TORTIOUS ACTION, ARISING OUT OF OR IN CONNECTION WITH THE USE OR PERFORMANCE OF THIS SOFTWARE. BY USING THIS SOFTWARE YOU ALSO AGREE TO THE PRIVACY POLICY.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Properties.Settings.Default.appVersion = Application.ProductVersion;
                Properties.Settings.Default.Save();
            }

            this.connectionListView.LargeImageList = new ImageList();
            this.connectionListView.LargeImageList.ImageSize = new System.Drawing.Size(32, 32);
            this.connectionListView.LargeImageList.Images.Add("init", Properties.Resources.statusWhite);
            this.connectionListView.LargeImageList.Images.Add("idle", Properties.Resources.statusGray);
            this.connectionListView.LargeImageList.Images.Add("active", Properties.Resources.statusGreen);
            this.connectionListView.LargeImageList.Images.Add("alert", Properties.Resources.statusYellow);
            this.connectionListView.LargeImageList.Images.Add("error", Properties.Resources.statusRed);

            RenvaNex.MsUpdateCheckApi.UpdateCheck();
        }

        /// <summary>
        /// Answering anything but Yes cancels the close. On Yes, settings are saved before the
        /// listeners stop, every listener is stopped, and the hidden window then waits ten seconds
        /// before the close goes on.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show("Really close and disconnect?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                e.Cancel = true;
            }
            else
            {
                settingsSave();
                foreach (KeyValuePair<string, MsGrandmaConsoleListener> logWorker in _LogWorker)
                {
                    logWorker.Value.StopListening();
                }
                this.Hide();
                Thread.Sleep(10000);
            }
        }

        private void toolStripStatusLabelMS_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.logtool-maker.example/?utm_source=gma-logmaster&utm_medium=in-app&utm_campaign=footer");
        }

        private void toolStripStatusLabelPP_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.logtool-maker.example/legal/app-privacy/?utm_source=gma-logmaster&utm_medium=in-app&utm_campaign=footer");
        }

        #endregion

        #region settings

        /// <summary>
        /// Load settings
        /// </summary>
        private void settingsLoad()
        {
            // A version change calls Upgrade, which carries over the settings stored by a previous
            // version, before Reload reads the current values.
            if (Properties.Settings.Default.appVersion != Application.ProductVersion)
            {
                Properties.Settings.Default.Upgrade();
            }
            Properties.Settings.Default.Reload();

            // "ip\tname\t\t" each; the name may be empty and the last tabs trimmed
            foreach (Match connection in Regex.Matches(Properties.Settings.Default.connectionList, "([^\t]+)\t?([^\t]*)"))
            {
                string IP = connection.Groups[1].Value;
                string Name = connection.Groups[2].Value;
                this.AddWorker(IP, Name);
            }

            // Selecting the item also fires settingsChange_Trigger, which writes the same value
            // back.
            this.filenamePatternComboBox.SelectedItem = Properties.Settings.Default.filenamePattern;
        }

        /// <summary>
        /// Save settings
        /// </summary>
        private void settingsSave()
        {
            // filenamePattern is read from the combo box again, and connectionList is rebuilt from
            // scratch so removed connections drop out.
            Properties.Settings.Default.appVersion = Application.ProductVersion;
            Properties.Settings.Default.filenamePattern = this.filenamePatternComboBox.SelectedItem.ToString();

            Properties.Settings.Default.connectionList = "";
            foreach (KeyValuePair<string, string> logWorkerLabel in _LogWorkerLabels)
            {
                // Each entry ends in two tabs, the format that settingsLoad's regex reads back; an
                // empty name leaves three tabs in a row.
                Properties.Settings.Default.connectionList += logWorkerLabel.Key + "\t" + logWorkerLabel.Value + "\t\t";
            }

            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Copies a new filename pattern into the settings at once, so GetFilename uses it for the
        /// next line; it is saved to disk only by settingsSave or another Save call.
        /// </summary>
        private void settingsChange_Trigger(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(ComboBox))
            {
                if (((ComboBox)sender).Name == "filenamePatternComboBox")
                {
                    Properties.Settings.Default.filenamePattern = this.filenamePatternComboBox.SelectedItem.ToString();
                }
            }
        }

        #endregion

        #region main

        /// <summary>
        /// Reopens the connection whenever the database path built from baseFolder changes. Wait
        /// blocks until the LogItem table exists, so that later inserts find it.
        /// </summary>
        private SQLiteAsyncConnection currentDatabase()
        {
            if (_Database == null || _DatabaseFile != Properties.Settings.Default.baseFolder + "gma2log.sqlite3")
            {
                _DatabaseFile = Properties.Settings.Default.baseFolder + "gma2log.sqlite3";
                _Database = new SQLiteAsyncConnection(_DatabaseFile, false);
                _Database.CreateTableAsync<LogItem>().Wait();
            }
            return _Database;
        }

        private string GetFilename(DateTime timestamp, string sender)
        {
            // Splitting on invalid filename characters and joining the pieces drops those
            // characters, and spaces then become hyphens.
            string name = (sender != "combined" ? string.Join("", this._LogWorkerLabels[sender].Split(Path.GetInvalidFileNameChars())).Replace(" ", "-").Trim() : "");
            string path = Properties.Settings.Default.filenamePattern.Replace('\\', Path.DirectorySeparatorChar);
            path = path.Replace("date", timestamp.ToString("yyyy-MM-dd"));
            path = path.Replace("ip", sender);
            path = path.Replace("name", name);
            return Properties.Settings.Default.baseFolder + path;
        }

        private void DoLogReceived(object sender, EventArgs e)
        {
            MsGrandmaConsoleListener.LogReceivedEventArgs args = (MsGrandmaConsoleListener.LogReceivedEventArgs)e;

            string fileCombined = GetFilename(args.Timestamp, "combined");
            string fileIndividual = GetFilename(args.Timestamp, args.Sender);

            // One line feeds both the individual and the combined file; the timestamp and ip
            // columns are prefixed only when their checkboxes are set.
            string logLine = "";
            logLine += (Properties.Settings.Default.saveIndividualLogWithTimestamp ? args.Timestamp.ToString("yyyy-MM-dd HH:mm:ss.ffff") + "\t" : "");
            logLine += (Properties.Settings.Default.saveIndividualLogWithIp ? args.Sender + "\t" : "");
            logLine += args.Message;

            // List view changes are queued to the control's thread with BeginInvoke, and the
            // handler does not wait for them before writing files. In realtime mode the item text
            // is set here; otherwise statusUpdateTimer_Tick updates it.
            this.connectionListView.BeginInvoke((MethodInvoker)(() =>
            {
                if (Properties.Settings.Default.updateInRealtime)
                {
                    string lastLogMessage = (Properties.Settings.Default.showLastMessage ? args.Message : "Last message: " + args.Timestamp.ToString("yyyy-MM-dd HH:mm:ss.ffff"));
                    this.connectionListView.Items[args.Sender].SubItems[1].Text = lastLogMessage;
                }
                if (connectionListView.Items.ContainsKey(args.Sender))
                {
                    this.connectionListView.Items[args.Sender].ImageKey = "active";
                }
            }));

            // Each output (database, individual file, combined file) has its own try block, so a
            // failure in one is logged through LogError and the others still run.
            if (Properties.Settings.Default.saveSqliteDatabase)
            {
                try
                {
                    currentDatabase().InsertAsync(new LogItem() { Timestamp = args.Timestamp, Sender = args.Sender, Message = args.Message });
                }
                catch (Exception ex)
                {
                    LogError(args.Sender, ex.Message, ex);
                }
            }

            if (Properties.Settings.Default.saveIndividualLog)
            {
                try
                {
                    // The target folder may come from the pattern, such as a date subfolder, so it
                    // is created on demand before the append.
                    if (!Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(fileIndividual))))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fileIndividual)));
                    }
                    // No lock is taken here: every listed filename pattern contains the ip token,
                    // so different connections append to different files.
                    File.AppendAllText(fileIndividual, logLine + Environment.NewLine);
                }
                catch (Exception ex)
                {
                    LogError(args.Sender, ex.Message, ex);
                }
            }

            if (Properties.Settings.Default.saveCombinedLog)
            {
                try
                {
                    if (!Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(fileCombined))))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fileCombined)));
                    }
                    lock (_CombinedFileLock)
                    {
                        File.AppendAllText(fileCombined, logLine + Environment.NewLine);
                    }
                }
                catch (Exception ex)
                {
                    LogError(args.Sender, ex.Message, ex);
                }
            }

            // The tally runs for every received line, whatever the output settings are.
            Match m = _ClearKeyKingRegex.Match(args.Message);
            if (m.Success)
            {
                if(!_ClearKeyKing.ContainsKey(args.Sender))
                {
                    _ClearKeyKing.Add(args.Sender, new Dictionary<string,int>());
                }
                if(!_ClearKeyKing[args.Sender].ContainsKey(m.Groups[1].ToString()))
                {
                    _ClearKeyKing[args.Sender].Add(m.Groups[1].ToString(),0);
                }
                _ClearKeyKing[args.Sender][m.Groups[1].ToString()]++;
            }
        }

        /// <summary>
        /// Handle exceptions during Init/DoLog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DoHandleException(object sender, EventArgs e)
        {
            // Marks the failing connection with the error icon and the exception text, if its item
            // is still listed, and then also writes the error to the log files.
            MsGrandmaConsoleListener.HandleExceptionEventArgs args = (MsGrandmaConsoleListener.HandleExceptionEventArgs)e;
            this.connectionListView.BeginInvoke((MethodInvoker)(() =>
            {
                if (this.connectionListView.Items.ContainsKey(args.Connection))
                {
                    this.connectionListView.Items[args.Connection].SubItems[1].Text = args.Ex.Message;
                    this.connectionListView.Items[args.Connection].ImageKey = "error";
                }
            }));
            LogError(sender.ToString(), args.Ex.Message, args.Ex);
        }

        /// <summary>
        /// Log exception to error log file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="message"></param>
        /// <param name="e"></param>
        private void LogError(string sender, string message, Exception e = null)
        {
            // The error log sits in baseFolder, while the debug log path is relative and so
            // resolves against the process's current directory.
            string errorLogFile = Properties.Settings.Default.baseFolder + "error_gma2log.txt";
            string debugLogFile = "debug_gma2log.txt";
            // Nothing is written unless saveErrorLog is set. The stack trace goes to the debug log
            // only when saveDebugLog is set and an exception was passed.
            if (Properties.Settings.Default.saveErrorLog)
            {
                try
                {
                    if (Properties.Settings.Default.saveDebugLog && e != null)
                    {
                        lock (_ErrorLogFileLock)
                        {
                            File.AppendAllText(debugLogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffff") + "\t" + sender + "\t" + e.StackTrace + Environment.NewLine + Environment.NewLine);
                        }
                    }

                    lock (_ErrorLogFileLock)
                    {
                        File.AppendAllText(errorLogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffff") + "\t" + sender + "\t" + message + Environment.NewLine);
                    }
                }
                catch (Exception ex)
                {
                    // If writing the log fails, debug mode records that failure's stack trace
                    // quietly; otherwise the user sees a message box. This matches the "hide error
                    // messages" option.
                    if (Properties.Settings.Default.saveDebugLog && e != null)
                    {
                        lock (_ErrorLogFileLock)
                        {
                            File.AppendAllText(debugLogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffff") + "\tLogError\t" + ex.StackTrace + Environment.NewLine + Environment.NewLine);
                        }
                    }
                    else
                    {
                        MessageBox.Show(sender + " ERROR:" + Environment.NewLine + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Add new connection to list and establish connection
        /// </summary>
        private void AddWorker(string IP, string Name)
        {
            string DisplayName = IP;
            if (Name != "")
            {
                DisplayName = Name + " @ " + IP;
            }

            // The item key is the ip, which the ContainsKey and Items[IP] lookups elsewhere rely
            // on. Sub-item 1 holds the status text that the handlers and the timer overwrite.
            connectionListView.Items.Add(IP, DisplayName, 0);
            connectionListView.Items[IP].ImageKey = "init";
            connectionListView.Items[IP].SubItems.Add("Initializing ...");

            _LogWorkerLabels[IP] = Name;
            _LogWorker[IP] = new MsGrandmaConsoleListener(IP);
            // The retry interval is read only here, so a change applies to connections added
            // afterwards. For example, 30 seconds becomes 30000 ms, and the spinner's maximum of
            // 120 becomes 120000.
            _LogWorker[IP].RestartAfterMillis = (int)(Properties.Settings.Default.retryInterval * 1000);
            _LogWorker[IP].LogReceived += DoLogReceived;
            _LogWorker[IP].HandleException += DoHandleException;
            _LogWorker[IP].StartListening();
        }

        /// <summary>
        /// Remove connection from list and close connection
        /// </summary>
        private void RemoveWorker(string IP)
        {
            // The ip and name go back into the input boxes so the connection can be re-added with
            // one click. Removing the label keeps it out of the saved connection list.
            _LogWorker[IP].StopListening();
            addConnectionIpInput.Text = IP;
            addConnectionNameInput.Text = _LogWorkerLabels[IP];
            _LogWorkerLabels.Remove(IP);
            connectionListView.Items.RemoveByKey(IP);
        }

        #endregion

        private void connectionListView_SizeChanged(object sender, EventArgs e)
        {
            // Tiles are made wider than the view: a 668 px wide list gets tiles of 668*2-25 = 1311
            // by 34. Widths of 100 px or less leave the tile size alone.
            if (connectionListView.Size.Width > 100)
            {
                System.Drawing.Size newSize = new System.Drawing.Size((connectionListView.Size.Width * 2) - 25, 34);
                connectionListView.TileSize = newSize;
            }
        }

        private void statusUpdateTimer_Tick(object sender, EventArgs e)
        {
            foreach (KeyValuePair<string, MsGrandmaConsoleListener> logWorker in _LogWorker)
            {
                // Only connected listeners are checked. Sub-item text is written here only when
                // realtime updates are off and the text has changed.
                if (logWorker.Value.IsConnected)
                {
                    connectionListView.BeginInvoke((MethodInvoker)(() =>
                    {
                        string lastLogMessage = (Properties.Settings.Default.showLastMessage ? logWorker.Value.LastLogMessage : "Last message: " + logWorker.Value.LastLogTimestamp.ToString("yyyy-MM-dd HH:mm:ss.ffff"));
                        if (connectionListView.Items[logWorker.Value.LastLogSender] == null)
                        {
                            return;
                        }
                        if (connectionListView.Items[logWorker.Value.LastLogSender].SubItems[1].Text != lastLogMessage && !Properties.Settings.Default.updateInRealtime)
                        {
                            connectionListView.Items[logWorker.Value.LastLogSender].SubItems[1].Text = lastLogMessage;
                        }
                        // A connection with no new line for more than two seconds goes from
                        // "active" to "idle"; error and init icons are left alone.
                        if (logWorker.Value.LastLogTimestamp.AddSeconds(2) < DateTime.Now && connectionListView.Items[logWorker.Value.LastLogSender].ImageKey == "active")
                        {
                            connectionListView.Items[logWorker.Value.LastLogSender].ImageKey = "idle";
                        }
                    }));
                }
            }
        }

        private void addConnectionButton_Click(object sender, EventArgs e)
        {
            string IP = addConnectionIpInput.Text;
            string Name = addConnectionNameInput.Text;
            // Items are keyed by ip, so the same ip cannot be added twice, even under a different
            // display name.
            if (connectionListView.Items.ContainsKey(IP))
            {
                MessageBox.Show("ERROR: Item already exists!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            AddWorker(IP, Name);
        }

        private void removeConnectionButton_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in connectionListView.SelectedItems)
            {
                RemoveWorker(item.Name);
            }
        }

        private void baseFolderChooseButton_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.SelectedPath = Properties.Settings.Default.baseFolder;
            dialog.ShowNewFolderButton = true;
            dialog.Description = "Select logfile location.";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Properties.Settings.Default.baseFolder = dialog.SelectedPath;
                // Adds a trailing separator unless the path already ends in one, e.g. "C:\Logs"
                // becomes "C:\Logs\" and "C:\" stays unchanged. GetFilename relies on this. The
                // choice is saved at once.
                if (Properties.Settings.Default.baseFolder.LastIndexOf(Path.DirectorySeparatorChar) < Properties.Settings.Default.baseFolder.Length - 1)
                {
                    Properties.Settings.Default.baseFolder += Path.DirectorySeparatorChar;
                }
                Properties.Settings.Default.Save();
            }
        }

        private void connectionListView_DoubleClick(object sender, EventArgs e)
        {
            foreach (ListViewItem item in connectionListView.SelectedItems)
            {
                // Opens today's individual file for each selected connection with the shell's
                // default program, and only if that file already exists.
                string file = GetFilename(DateTime.Now, item.Name);
                if (File.Exists(file))
                {
                    System.Diagnostics.Process.Start(file);
                }
            }
        }

        private void frmMain_Resize(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                // Minimizing hides the taskbar button and shows the tray icon only when the
                // systray option is on; a click on the icon in mainNotifyIcon_Click reverses this.
                if (Properties.Settings.Default.showMinimizedInSystray)
                {
                    this.ShowInTaskbar = false;
                    mainNotifyIcon.Visible = true;
                }
            }
        }

        private void mainNotifyIcon_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            this.ShowInTaskbar = true;
            mainNotifyIcon.Visible = false;
        }

        private void clearkeykingShowButton_Click(object sender, EventArgs e)
        {
            string ipAddress = "";
            // With several items selected, the last selected one that has counts is shown. With
            // none selected the key stays empty, finds no entry and leads to the error box.
            foreach (ListViewItem item in connectionListView.SelectedItems)
            {
                if(_ClearKeyKing.ContainsKey(item.Name))
                {
                    ipAddress = item.Name;
                }
            }
            if (_ClearKeyKing.ContainsKey(ipAddress))
            {
                // Sorted by count, highest first; words are shown in upper case.
                var orderedlist = _ClearKeyKing[ipAddress].OrderByDescending(pair => pair.Value);
                string output = "Counted since: "+_ClearKeyKingReset.ToString() + Environment.NewLine;
                output+= "Counted on "+ipAddress+Environment.NewLine+Environment.NewLine;
                output+="... the official Clear Key King is:"+Environment.NewLine;
                foreach (KeyValuePair<string, int> keyValuePair in orderedlist)
                {
                    output+= String.Format("{0}: {1}", keyValuePair.Key.ToUpper(), keyValuePair.Value) + Environment.NewLine;
                }
                MessageBox.Show(output, "Clear Key King", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("No node selected or no data available!", "Clear Key King", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void clearkeykingResetButton_Click(object sender, EventArgs e)
        {
            // Drops the counts for every connection, not only the selected one, and restarts the
            // "Counted since" time.
            _ClearKeyKing.Clear();
            _ClearKeyKingReset = DateTime.Now;
        }
    }
}
