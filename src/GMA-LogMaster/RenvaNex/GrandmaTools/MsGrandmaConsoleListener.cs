/*
 * Keeps a TCP connection to a console host on a fixed port, turns each non-empty text line it
 * reads into a LogReceived event, and reconnects after failures. StartListening bumps a run
 * counter and starts a background loop that owns the socket. That loop, StopListening and the
 * Last* properties share IsRunning, _Socket and _Run. Connection problems are stored in LastError
 * and reported through HandleException, and then the loop waits RestartAfterMillis and tries
 * again.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Net.Sockets;

namespace RenvaNex.GrandmaTools
{
    public class MsGrandmaConsoleListener
    {

        private static string licenseInfo = "HEY! YOU DISASSEMBLED MY SOFTWARE! It took a lot of time to program everything. So don't be a jerk and copy my intellectual property without permission. Feel free to send me a message at contact@toolsmith.example ... I would love to hear from you!";


        public class LogReceivedEventArgs : EventArgs
        {
            public DateTime Timestamp { get; set; }
            public string Sender { get; set; }
            public string Message { get; set; }
        }

        public class HandleExceptionEventArgs : EventArgs
        {
            public enum PriorityLevel { Info, Log, Warning, Error }

            public string Connection { get; set; }
            public PriorityLevel Priority { get; set; }
            public Exception Ex { get; set; }
            public string Tag { get; set; } = string.Empty;
        }

        public bool IsConnected { get; private set; }
        public bool IsRunning { get; private set; }
        public Exception LastError { get; private set; }
        public string LastLogSender { get; private set; }
        public DateTime LastLogTimestamp { get; private set; }
        public string LastLogMessage { get; private set; }

        private string _ConnectionIP;
        private int _ConnectionPort = 30001;
        private TcpClient _Socket;
        /// <summary>
        /// Generation number of the current loop. Each StartListening increments it, and any loop
        /// whose captured value no longer matches stops without touching the socket.
        /// </summary>
        private int _Run;

        /// <summary>
        /// Pause in milliseconds after a connection ends or fails, before the next attempt. With
        /// 5000, a dropped console is retried about five seconds later. The pause also runs once
        /// after StopListening, so the thread may linger that long before it exits.
        /// </summary>
        public int RestartAfterMillis = 5000;


        public MsGrandmaConsoleListener(string ConnectionIP)
        {
            _ConnectionIP = ConnectionIP;
        }

        public override string ToString()
        {
            return "ConsoleListenener @ " + _ConnectionIP;
        }

        /// <summary>
        /// Declared with plain EventHandler, so subscribers receive EventArgs and must cast it to
        /// LogReceivedEventArgs to read the line.
        /// </summary>
        public event EventHandler LogReceived;
        protected virtual void OnLogReceived(LogReceivedEventArgs e)
        {
            LogReceived?.Invoke(this, e);
        }


        public event EventHandler HandleException;
        protected virtual void OnHandleException(HandleExceptionEventArgs e)
        {
            HandleException?.Invoke(this, e);
        }

        public void StartListening()
        {
            // Capturing the new number lets an earlier loop see it is stale at its next check and
            // return, so only the newest loop keeps reading.
            int run = ++_Run;
            Task.Run(() => ListeningLoop(run));
        }

        public void StopListening()
        {
            // Clearing IsRunning before closing the socket makes the resulting read failure end
            // the loop without a report, because HandleException is raised only while IsRunning is
            // true.
            IsRunning = false;
            _Socket?.Close();
            IsConnected = false;
        }

        private void ListeningLoop(int run)
        {
            IsConnected = false;
            IsRunning = true;

            // Closes a socket left by an earlier loop before this run opens its own.
            if (_Socket != null) _Socket.Close();

            while (IsRunning && run == _Run)
            {
                try
                {
                    _Socket = new TcpClient();
                    _Socket.Connect(_ConnectionIP, _ConnectionPort);
                    _Socket.Client.SendTimeout = 1000;
                    // If no line arrives within five seconds, ReadLine throws, which leads to the
                    // probe below.
                    _Socket.Client.ReceiveTimeout = 5000;
                    StreamReader sr = new StreamReader(_Socket.GetStream());

                    IsConnected = true;
                    LastError = null;

                    LastLogTimestamp = DateTime.Now;
                    LastLogSender = _ConnectionIP;
                    LastLogMessage = "##### " + this.ToString() + " connected #####";
                    OnLogReceived(new LogReceivedEventArgs {
                        Timestamp = LastLogTimestamp,
                        Sender = LastLogSender,
                        Message = LastLogMessage
                    });

                    while (IsRunning && run == _Run)
                    {
                        string message = null;
                        try
                        {
                            // ReadLine returns null when the remote side has ended the stream, and
                            // that case is turned into an exception so it takes the same path as a
                            // timeout.
                            message = sr.ReadLine();
                            if (message == null)
                                throw new IOException("NULL input - Lost connection to console.");
                        }
                        catch(Exception exReadLine)
                        {
                            // After a timeout or end of stream, a one-byte send probes the link.
                            // If the connection is gone, Send throws and the outer catch tears it
                            // down and schedules a reconnect; otherwise reading simply continues.
                            _Socket.Client.Send(new byte[1]);
                        }
                        

                        // Blank lines are dropped, but this check runs before Trim, so a line of
                        // only spaces is still reported with an empty Message.
                        if (message != null && message != "")
                        {
                            LastLogTimestamp = DateTime.Now;
                            LastLogSender = _ConnectionIP;
                            LastLogMessage = message.Trim();
                            OnLogReceived(new LogReceivedEventArgs {
                                Timestamp = LastLogTimestamp,
                                Sender = LastLogSender,
                                Message = LastLogMessage
                            });
                        }
                    }

                    IsConnected = false;
                }
                catch (Exception ex)
                {
                    if (run != _Run) return; // started again: a newer loop owns the socket
                    // Stores the inner exception when there is one, otherwise the exception
                    // itself.
                    LastError = ex.InnerException != null ? ex.InnerException : ex;

                    if (IsRunning)
                    {
                        // Priority and Tag are left at their defaults, Info and an empty string.
                        OnHandleException(new HandleExceptionEventArgs {
                            Connection = _ConnectionIP,
                            Ex = LastError
                        });
                    }

                    IsConnected = false;

                    _Socket?.Close();
                    _Socket = null;
                }

                System.Threading.Thread.Sleep(RestartAfterMillis);
            }

            // A stale loop leaves the socket alone, since it now belongs to the newer run.
            if (run != _Run) return;
            _Socket?.Close();
            _Socket = null;
        }
    }
}
