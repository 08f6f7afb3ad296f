using System;
using System.Text;
using System.Threading;
using System.Diagnostics;

namespace DownloadToolGUI.Model
{
    /// <summary>
    /// Runs an external tool either synchronously, collecting its output, or on a background thread
    /// that forwards each output line to the GUI; one instance handles one interactive command at a
    /// time.
    /// </summary>
    public class RunProgram
    {
        private IGUI gui = null;
        private Process DownloadProc = null;
        private StringBuilder ReadData = new StringBuilder();

        /// <summary>
        /// Run command-line program.
        /// </summary>
        /// <param name="program">Path to the program to run.</param>
        /// <param name="arguments">Arguments to pass to the program.</param>
        /// <returns>Returns the data that the program outputs to stdout and stderror, encoded in UTF-16.</returns>
        public string Run(string program, string arguments)
        {
            // The buffer is shared by both output handlers and reused between calls, so it is
            // emptied first to keep only this run's output.
            ReadData.Clear();

            Process run = new Process();
            run.StartInfo.FileName = program;
            run.StartInfo.Arguments = arguments;
            run.StartInfo.RedirectStandardOutput = true;
            run.StartInfo.RedirectStandardError  = true;
            run.EnableRaisingEvents = true;
            run.StartInfo.CreateNoWindow = true;
            // Both streams feed the same handler, so stdout and stderr lines are interleaved in
            // arrival order, and lines are appended without separators.
            run.ErrorDataReceived  += new DataReceivedEventHandler(run_DataReceived);
            run.OutputDataReceived += new DataReceivedEventHandler(run_DataReceived);
            // Redirecting output requires UseShellExecute to be false.
            run.StartInfo.UseShellExecute = false;
            run.Start();
            run.BeginErrorReadLine();
            run.BeginOutputReadLine();
            // The parameterless WaitForExit also waits for the asynchronous readers to reach end
            // of stream, so the buffer is complete before it is returned.
            run.WaitForExit();
            run.Dispose();

            return ReadData.ToString();
        }

        /// <summary>
        /// Run command-line program interactively.
        /// </summary>
        /// <param name="program">Path to the program to run.</param>
        /// <param name="arguments">Arguments to pass to the program.</param>
        /// <param name="gui">Interface with form to write results to.</param>
        public void RunInteractive(string program, string arguments, IGUI gui, bool IsDownload)
        {
            // A non-null gui means an interactive run is still in progress on this instance. The
            // check and the claim are one step on the caller's thread, so a second call throws
            // to its caller.
            if (Interlocked.CompareExchange(ref this.gui, gui, null) != null)
            {
                throw new Exception("Please make a separate instance of the 'RunProgram' class for each command.");
            }

            // The whole run happens on a new thread so the caller, normally the UI thread, is not
            // blocked.
            new Thread(() => 
            {
                // With a null gui the thread ends without starting the process.
                if (gui != null)
                {
                    Process run = new Process();
                    if (IsDownload)
                    {
                        // Stored so StopDownload can kill it from another thread; it is set before
                        // Start, so a stop request may reach it before it has started.
                        DownloadProc = run;
                        // GUI calls go through Invoke because this code runs off the UI thread.
                        gui.Invoke(() => { gui.DownloadPossible(false); });
                    }
                    run.StartInfo.FileName = program;
                    run.StartInfo.Arguments = arguments;
                    run.StartInfo.RedirectStandardOutput = true;
                    run.StartInfo.RedirectStandardError  = true;
                    run.EnableRaisingEvents = true;
                    run.StartInfo.CreateNoWindow = true;
                    run.ErrorDataReceived  += new DataReceivedEventHandler(run_InteractiveDataReceived);
                    run.OutputDataReceived += new DataReceivedEventHandler(run_InteractiveDataReceived);
                    run.StartInfo.UseShellExecute = false;
                    try
                    {
                        run.Start();
                        run.BeginErrorReadLine();
                        run.BeginOutputReadLine();
                        run.WaitForExit();
                    }
                    catch (System.ComponentModel.Win32Exception ex)
                    {
                        // A program that cannot be started is reported in the console, and the
                        // run ends as if the program had exited.
                        gui.Invoke(() => { gui.ConsoleData(ex.Message); });
                    }
                    if (IsDownload)
                    {
                        // Cleared before the GUI is told the download stopped, so a later stop
                        // request sees no running process.
                        DownloadProc = null;
                        gui.Invoke(() => { gui.DownloadStopped(); gui.DownloadPossible(true); });
                    }

                    run.Dispose();
                    // Releasing gui allows this instance to run another command.
                    this.gui = null;
                }
            }).Start();
        }

        /// <summary>
        /// Returns true only if a download process was present and Kill succeeded.
        /// </summary>
        public bool StopDownload()
        {
            bool Stopped = false;
            // Read once, as the run thread clears the field when the process exits.
            Process proc = DownloadProc;

            if (proc != null)
            {
                try
                {
                    proc.Kill();
                    Stopped = true;
                }
                catch (InvalidOperationException)
                {
                    // The process has not started yet, or has already exited.
                }
            }

            return Stopped;
        }

        private void run_DataReceived(object sender, DataReceivedEventArgs e)
        {
            // Stdout and stderr lines arrive on different threads, so appends are serialized.
            if (e.Data != null)
            {
                lock (ReadData)
                {
                    ReadData.Append(e.Data);
                }
            }
        }

        private void run_InteractiveDataReceived(object sender, DataReceivedEventArgs e)
        {
            // Output events arrive on thread-pool threads, so each line is marshalled to the GUI
            // through Invoke.
            if (gui != null && e.Data != null)
            {
                gui.Invoke(() => { gui.ConsoleData(e.Data); });
            }
        }
    }
}
