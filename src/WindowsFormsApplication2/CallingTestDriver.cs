using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Threading;

namespace WindowsFormsApplication2
{
    /// <summary>
    /// Compiles the test driver with gnatmake, then runs the resulting executable, each step behind
    /// the same cancel dialog. The process-wide current directory and PATH are changed for the
    /// whole call and restored in finally.
    /// </summary>
    class CallingTestDriver
    {
        internal delegate void AddTextCallback(string text);
        private delegate void close_winStop();

        private Process _gnatProcess;    // holds the compilation process
        private Process _driverProcess;    // holds the process

        private CancelForm _winStop;   // to cancel the compilation
        private mainForm _callingForm;  // to call back

        private bool _threadExceptionRaised; // = false;

        private System.Threading.Thread _readOutputGnatProcessThread; //read its output
        private System.Threading.Thread _readErrorGnatProcessThread; //read its output
        private System.Threading.Thread _readOutputDriverProcessThread; //read its output
        private System.Threading.Thread _readErrorDriverProcessThread; //read its output

        public CallingTestDriver()
        {
        }

        /// <summary>
        /// Returns true only when compilation and the driver run both exit with 0. The check below
        /// returns before any global state is changed.
        /// </summary>
        internal bool RunDriverProcess(mainForm callingForm, SavedCompileTestDriver testDriverCompilationDetails)
        {
            if (!Directory.Exists(testDriverCompilationDetails._fileDriverPath))
            {
                MessageBox.Show("Invalid path to test driver: " + testDriverCompilationDetails._fileDriverPath, "Test Driver Compilation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            bool result = false;
            _callingForm = callingForm;

            // Set the current directory
            string curDir = Directory.GetCurrentDirectory();
            // The current directory is changed for the whole application, so gnatmake output and
            // the relative driver name resolve inside the driver folder.
            Directory.SetCurrentDirectory(testDriverCompilationDetails._fileDriverPath);

            // Show the cancel window
            _winStop = new CancelForm();
            _winStop.Text = "Compiling test driver";
            _winStop.textBox.Text = "Compiling test driver " + testDriverCompilationDetails._fileDriverName + "." + Environment.NewLine + "Please wait.";

            // second level debug only, set thread
            _readOutputGnatProcessThread = new Thread(ReadOutputGnat);
            _readErrorGnatProcessThread = new Thread(ReadErrorGnat);

            // second level debug only, set thread
            _readOutputDriverProcessThread = new Thread(ReadOutputDriver);
            _readErrorDriverProcessThread = new Thread(ReadErrorDriver);

            _gnatProcess = new Process();
            _gnatProcess.StartInfo.FileName = testDriverCompilationDetails._gnatmakeExe;

            _gnatProcess.StartInfo.Arguments = "";
            _gnatProcess.StartInfo.Arguments += " " + testDriverCompilationDetails._gnatSwitches.AdaVersion;
            _gnatProcess.StartInfo.Arguments += " " + testDriverCompilationDetails._driverGnatmakeSwitches;
            _gnatProcess.StartInfo.Arguments += " -aI\"" + testDriverCompilationDetails._testDriverPath + "\"";
            _gnatProcess.StartInfo.Arguments += " -aI\"" + testDriverCompilationDetails._sourcePath + "\"";

            // don't add .ada95 because it will screw things up (can be sent to double-clicked file)
            _gnatProcess.StartInfo.Arguments += " " + testDriverCompilationDetails._fileDriverName;

            _gnatProcess.StartInfo.UseShellExecute = false;
            _gnatProcess.StartInfo.CreateNoWindow = true;
            _gnatProcess.StartInfo.RedirectStandardOutput = true;
            _gnatProcess.StartInfo.RedirectStandardError = true;

            // for the long thing
            _gnatProcess.EnableRaisingEvents = true;
            _gnatProcess.Exited += new EventHandler(processEnded);

            // PATH is saved before the try so finally can always restore it, even if an exception
            // occurs.
            string pathOld = Environment.GetEnvironmentVariable("PATH");
            bool gnatStarted = false;   // each stays false until its Start succeeds
            bool driverStarted = false;
            try
            {
                // add the gnat bin directory to our path so that gnatmake can find its tools

                // ideal environment
                String goodEnv = testDriverCompilationDetails._gnatPath + "\\bin;" + pathOld;

                // set the environment
                Environment.SetEnvironmentVariable("PATH", goodEnv);

                gnatStarted = _gnatProcess.Start();

                // second level debug only, start the thread to read output
                _readOutputGnatProcessThread.Start();
                _readErrorGnatProcessThread.Start();

                // This returns when gnatmake exits, through processEnded, or when the user closes
                // the dialog.
                _winStop.ShowDialog();

                if (!_gnatProcess.HasExited) // user hit cancel
                {
                    _gnatProcess.Kill();
                    _gnatProcess.WaitForExit();

                    return false;
                }
                else // done and need to retrieve all the stuff
                {
                    result = (_gnatProcess.ExitCode == 0);
                    if (!result)
                    {
                        // The readers are stopped first, so the two never compete for the same lines.
                        _readOutputGnatProcessThread.Abort();
                        _readOutputGnatProcessThread.Join();
                        _readErrorGnatProcessThread.Abort();
                        _readErrorGnatProcessThread.Join();
                        _callingForm.debug_textbox.AppendText(_gnatProcess.StandardError.ReadToEnd());
                        _callingForm.debug_textbox.AppendText(_gnatProcess.StandardOutput.ReadToEnd()); // residual

                        // create 'debug text' and then call display error
                        _callingForm.debug_textbox.AppendText("CallingGenerator was "
                            + _gnatProcess.StartInfo.FileName + _gnatProcess.StartInfo.Arguments);

                        DisplayError(_gnatProcess);

                        return false;
                    }
                }

                // Compilation succeeded so abort threads and get ready for execution
                if (_readOutputGnatProcessThread.IsAlive)
                {
                    _readOutputGnatProcessThread.Abort();
                    _readOutputGnatProcessThread.Join();
                }

                if (_readErrorGnatProcessThread.IsAlive)
                {
                    _readErrorGnatProcessThread.Abort();
                    _readErrorGnatProcessThread.Join();
                }
                _callingForm.debug_textbox.AppendText(_gnatProcess.StandardOutput.ReadToEnd());
                _driverProcess = new Process();
                // This is relative to the driver folder set as the current directory above. For
                // example, "test_main" becomes test_main.exe.
                _driverProcess.StartInfo.FileName = testDriverCompilationDetails._fileDriverName + ".exe";

                // Should never happen...
                if (!File.Exists(_driverProcess.StartInfo.FileName))
                {
                    MessageBox.Show("Test driver " + _driverProcess.StartInfo.FileName + " cannot be run because it dot not exists (failed compilation?)", "Test Driver Compilation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                _driverProcess.StartInfo.Arguments = "";
                _driverProcess.StartInfo.UseShellExecute = false;
                _driverProcess.StartInfo.CreateNoWindow = true;
                _driverProcess.StartInfo.RedirectStandardOutput = true;
                _driverProcess.StartInfo.RedirectStandardError = true;

                // for the long thing
                _driverProcess.EnableRaisingEvents = true;
                // The same handler closes the same dialog for the driver run.
                _driverProcess.Exited += new EventHandler(processEnded);

                driverStarted = _driverProcess.Start();

                // second level debug only, start the thread to read output
                _readOutputDriverProcessThread.Start();
                _readErrorDriverProcessThread.Start();

                _winStop.ShowDialog();

                if (!_driverProcess.HasExited) // user hit cancel
                {
                    _driverProcess.Kill();
                    _driverProcess.WaitForExit();
                    return false;
                }
                else // done and need to retrieve all the stuff
                {
                    result = (_driverProcess.ExitCode == 0);
                    if (!result)
                    {
                        DisplayError(_driverProcess);
                        return false;
                    }
                }
                return true;
            }
            catch (System.Exception exc)
            {
                MessageBox.Show(_callingForm, "Exception raised during compilation of the test driver:" + Environment.NewLine + (mainForm.DebugMode ? exc.Message + Environment.NewLine + exc.StackTrace : ""), "Test Driver Compilation Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                // Restore the current directory
                Directory.SetCurrentDirectory(curDir);

                Environment.SetEnvironmentVariable("PATH", pathOld);
                if (_readOutputGnatProcessThread.IsAlive)
                {
                    _readOutputGnatProcessThread.Abort();
                    _readOutputGnatProcessThread.Join();
                }
                if (_readErrorGnatProcessThread.IsAlive)
                {
                    _readErrorGnatProcessThread.Abort();
                    _readErrorGnatProcessThread.Join();
                }
                if (_readOutputDriverProcessThread.IsAlive)
                {
                    _readOutputDriverProcessThread.Abort();
                    _readOutputDriverProcessThread.Join();
                }
                if (_readErrorDriverProcessThread.IsAlive)
                {
                    _readErrorDriverProcessThread.Abort();
                    _readErrorDriverProcessThread.Join();
                }
                // A process that Start could not launch has no streams to read or close.
                if (gnatStarted)
                {
                    _callingForm.debug_textbox.AppendText(_gnatProcess.StandardOutput.ReadToEnd());
                    _callingForm.debug_textbox.AppendText(_gnatProcess.StandardError.ReadToEnd());
                    _gnatProcess.Close();
                }
                if (driverStarted)
                {
                    _callingForm.debug_textbox.AppendText(_driverProcess.StandardOutput.ReadToEnd());
                    _callingForm.debug_textbox.AppendText(_driverProcess.StandardError.ReadToEnd());
                    _driverProcess.Close();
                }
                _winStop.Dispose();

            } // end try catch finally, run driver
        } // end method

        private void Closeit()
        {
            _winStop.Close();
        }

        /// <summary>
        /// Shared by both child processes. Exited fires on a thread-pool thread, so the close is
        /// marshalled through Invoke.
        /// </summary>
        private void processEnded(object sender, EventArgs e)
        {
            _callingForm.Invoke(new close_winStop(Closeit));
        }

        /// <summary>
        /// Called from all four reader threads. It marshals to the UI thread and skips null and
        /// empty lines.
        /// </summary>
        private void AddTextDebug(string text)
        {
            try
            {
                if (!string.IsNullOrEmpty(text))
                {
                    if (_callingForm.debug_textbox.InvokeRequired)
                    {
                        AddTextCallback d = new AddTextCallback(AddTextDebug);
                        _callingForm.debug_textbox.Invoke(d, new object[] { text });
                    }
                    else
                    {
                        _callingForm.debug_textbox.AppendText(text + Environment.NewLine);
                    }
                }
            }
            catch (ThreadAbortException) // catch and do nothing - thrown when process ends
            {
            }
            catch (Exception exc)
            {
                MessageBox.Show("Exception while adding text " + exc.Message, "Test Driver Run Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            } // an Exception is raised when trying to access the 'InvokeRequired' property when the form is closing because the handle cannot be created due to the closing.
        }

        // second level debug info only
        // while true this can cause execution problems by not closing down the thread, so ABORT IT
        private void ReadOutputGnat()
        {
            try
            {
                // With the blocking ReadLine, this loop usually ends by an abort rather than
                // through the HasExited check.
                while (!_gnatProcess.HasExited)
                {
                    AddTextDebug(_gnatProcess.StandardOutput.ReadLine());
                }
            }
            catch (ThreadAbortException) // catch and do nothing - thrown when process ends
            {
            }
            catch (Exception exc)
            {
                _threadExceptionRaised = true;
                MessageBox.Show("Exception in thread ReadOutputGnat" + exc.Message, "Test Driver Compilation Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _readOutputGnatProcessThread.Abort();
            }
        }   // end ReadOutputGnat

        // second level debug info only
        // while true this can cause execution problems by not closing down the thread, so ABORT IT
        private void ReadErrorGnat()
        {
            try
            {
                while (!_gnatProcess.HasExited)
                {
                    AddTextDebug(_gnatProcess.StandardError.ReadLine());
                }
            }
            catch (ThreadAbortException) // catch and do nothing - thrown when process ends
            {
            }
            catch (Exception exc)
            {
                _threadExceptionRaised = true;
                MessageBox.Show("Exception in thread ReadErrorGnat" + exc.Message, "Test Driver Compilation Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _readErrorGnatProcessThread.Abort();
            }
        }   // end ReadErrorGnat

        // second level debug info only
        // while true this can cause execution problems by not closing down the thread, so ABORT IT
        private void ReadOutputDriver()
        {
            try
            {
                while (!_driverProcess.HasExited)
                {
                    AddTextDebug(_driverProcess.StandardOutput.ReadLine());
                }
            }
            catch (ThreadAbortException) // catch and do nothing - thrown when process ends
            {
            }
            catch (Exception exc)
            {
                _threadExceptionRaised = true;
                MessageBox.Show("Exception in thread ReadOutputDriver" + exc.Message, "Test Driver Run Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _readOutputDriverProcessThread.Abort();
            }
        }   // end ReadOutputDriver

        // second level debug info only
        // while true this can cause execution problems by not closing down the thread, so ABORT IT
        private void ReadErrorDriver()
        {
            try
            {
                while (!_driverProcess.HasExited)
                {
                    AddTextDebug(_driverProcess.StandardError.ReadLine());
                }
            }
            catch (ThreadAbortException) // catch and do nothing - thrown when process ends
            {
            }
            catch (Exception exc)
            {
                _threadExceptionRaised = true;
                MessageBox.Show("Exception in thread ReadErrorDriver" + exc.Message, "Test Driver Run Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _readErrorDriverProcessThread.Abort();
            }
        }   // end ReadErrorDriver

        /// <summary>
        /// Reports the exit code of the step that failed, gnatmake or the driver, with the generic
        /// "Unknown error." text.
        /// </summary>
        private void DisplayError(Process failedProcess)
        {
            try
            {
                string errorMessage = "no message";

                errorMessage = "Unknown error.";
                MessageBox.Show(_callingForm, errorMessage + " Error code:" + failedProcess.ExitCode.ToString() + ".", "Test Driver Compilation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Exception exc)
            {// just to catch odd exceptions
                MessageBox.Show("Exception in display of error " + exc.Message, "Test Driver Run Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }



        } // end DisplayError

    } // end class

}
