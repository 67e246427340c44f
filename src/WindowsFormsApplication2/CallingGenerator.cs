using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;
using fileTab;

namespace WindowsFormsApplication2
{
    /// <summary>
    /// Runs the test generator as a child process behind a modal cancel dialog and echoes its
    /// stdout and stderr into the main form's debug pane. One instance drives one run at a time,
    /// because the process, dialog and reader threads are all held in fields.
    /// </summary>
    class CallingGenerator
    {
        internal delegate void AddTextCallback(string text);
        private delegate void close_winStop();

        private Process generatorProcess;    // holds the process

        private CancelForm winStop;   // to cancel the generation process
        private mainForm callingForm;  // to call back

        private bool threadExceptionRaised; // = false;

        private System.Threading.Thread readOutputGeneratorProcessThread; //read its output
        private System.Threading.Thread readErrorGeneratorProcessThread; //read its output

        public CallingGenerator()
        {
        }

        /// <summary>
        /// Returns true only when the generator exits with code 0. A cancel, a non-zero exit or an
        /// exception all give false, and the last two also show a message box. The call blocks the
        /// calling thread until the cancel dialog closes.
        /// </summary>
        internal bool RunGeneratorProcess(mainForm callingForm, FilePackageInfo currentFileInfo,
            SubprogramInfo currentSubprogramInfo, TestingSwitches testingSwitches,
            SavedGnatmakeSwitches gnatmakeSwitches, string welnolio_dg)
        {
            bool result = false;
            this.callingForm = callingForm;

            // Show the cancel window
            winStop = new CancelForm();
            winStop.Text = "Generating Tests";
            winStop.textBox.Text = "Generating Tests for " + currentSubprogramInfo.subprogramName + " in "
                + currentFileInfo.FileWithoutExtension + "." + Environment.NewLine + "Please wait.";

            // second level debug only, set thread
            readOutputGeneratorProcessThread = new Thread(ReadOutputGenerator);
            readErrorGeneratorProcessThread = new Thread(ReadErrorGenerator);


            generatorProcess = new Process();
            generatorProcess.StartInfo.FileName = mainForm.InstallPath + "\\welnolio_ada_generator.exe";

            // Each switch is appended with leading spaces, so the argument string always starts
            // and separates with blanks. Only the -M and -o paths are quoted, so the other values
            // must not contain spaces.
            generatorProcess.StartInfo.Arguments = " -M\"" + mainForm.InstallPath + "\" ";
            generatorProcess.StartInfo.Arguments += " -S" + currentSubprogramInfo.subprogramName;
            generatorProcess.StartInfo.Arguments += "  -T" + testingSwitches.coverageStrategy;
            generatorProcess.StartInfo.Arguments += "  -C" + (testingSwitches.ignoreContext ? "ignored" : "not_ignored");
            generatorProcess.StartInfo.Arguments += "  -o\"" + currentFileInfo.LatestParsedDirectory + "\"";
            generatorProcess.StartInfo.Arguments += "  -l" + currentSubprogramInfo.subprogramLineNb + " ";
            if (!testingSwitches.createTimeStampedDirectory)
            {
                generatorProcess.StartInfo.Arguments += " -t ";
            }

            // this conditional lets the calls to Generator work in mcdc mode (but slow)
            if (welnolio_dg != null)
            {
                generatorProcess.StartInfo.Arguments += " -z" + welnolio_dg;
            }

            // An unrecognised coverage level, or a null one, adds no -u switch at all.
            if (testingSwitches.coverageLevel != null)
            {
                switch (testingSwitches.coverageLevel)
                {
                    case "Subprogram Only":
                        generatorProcess.StartInfo.Arguments += " -uS";
                        break;
                    case "Local Call Tree":
                        generatorProcess.StartInfo.Arguments += " -uF";
                        break;
                    case "Entire Call Tree":
                        generatorProcess.StartInfo.Arguments += " -uA";
                        break;
                }
            }

            // A null name is not equal to "", so it still appends the switch with nothing after
            // it. Only an empty string suppresses the switch.
            if (testingSwitches.driver_source_file_name != "")
            {
                generatorProcess.StartInfo.Arguments += " -df" + testingSwitches.driver_source_file_name;
            }
            if (testingSwitches.driver_subprogram_name != "")
            {
                generatorProcess.StartInfo.Arguments += " -ds" + testingSwitches.driver_subprogram_name;
            }
            // The file name without extension goes last, after all switches.
            generatorProcess.StartInfo.Arguments += " " + currentFileInfo.FileWithoutExtension;

            generatorProcess.StartInfo.UseShellExecute = false;
            generatorProcess.StartInfo.CreateNoWindow = true;
            generatorProcess.StartInfo.RedirectStandardOutput = true;
            generatorProcess.StartInfo.RedirectStandardError = true;

            // for the long thing
            generatorProcess.EnableRaisingEvents = true;
            generatorProcess.Exited += new EventHandler(generatorProcessEnded);



            bool started = false; // stays false when Start throws, for a missing generator
            try
            {

                // The reader threads start only after Start, because they touch StandardOutput and
                // StandardError, which exist only once the process runs.
                started = generatorProcess.Start();

                // second level debug only, start the thread to read output
                readOutputGeneratorProcessThread.Start();
                readErrorGeneratorProcessThread.Start();

                // This blocks until generatorProcessEnded closes the dialog or the user closes it.
                // HasExited below tells the two cases apart.
                winStop.ShowDialog();

                if (!generatorProcess.HasExited) // user hit cancel
                {
                    // WaitForExit after Kill makes sure the process is gone before the streams are
                    // drained in finally.
                    generatorProcess.Kill();
                    generatorProcess.WaitForExit();
                    result = false;
                }
                else // done and need to retrieve all the stuff
                {
                    result = (generatorProcess.ExitCode == 0);
                    if (!result)
                    {
                        DisplayError();
                    }
                }
                return result;
            }
            catch (System.Exception exc)
            {
                MessageBox.Show(callingForm, "Exception raised during tests generator:" + Environment.NewLine + (mainForm.DebugMode ? exc.Message + Environment.NewLine + exc.StackTrace : ""), "Tests Generator Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                // The readers are stopped before the remaining output is read here, so the two
                // never read the same stream at once. Join waits for each abort to finish. If
                // Start itself threw, there are no readers and no streams.
                if (started)
                {
                    readOutputGeneratorProcessThread.Abort();
                    readOutputGeneratorProcessThread.Join();
                    readErrorGeneratorProcessThread.Abort();
                    readErrorGeneratorProcessThread.Join();
                    this.callingForm.debug_textbox.AppendText(generatorProcess.StandardOutput.ReadToEnd());
                    this.callingForm.debug_textbox.AppendText(generatorProcess.StandardError.ReadToEnd());
                }
                generatorProcess.Close();
                winStop.Dispose();

            } // end try catch finally, run generator
        } // end method

        private void Closeit()
        {
            winStop.Close();
        }

        /// <summary>
        /// Exited is raised on a thread-pool thread, so closing the dialog is marshalled to the UI
        /// thread through the main form.
        /// </summary>
        private void generatorProcessEnded(object sender, EventArgs e)
        {
            callingForm.Invoke(new close_winStop(Closeit));
        }

        /// <summary>
        /// This may be called from a reader thread. It re-invokes itself on the UI thread when
        /// needed. A null line, which ReadLine returns at end of stream, and an empty line are both
        /// dropped.
        /// </summary>
        private void AddTextDebug(string text)
        {
            try
            {
                if (!string.IsNullOrEmpty(text))
                {
                    if (callingForm.debug_textbox.InvokeRequired)
                    {
                        AddTextCallback d = new AddTextCallback(AddTextDebug);
                        callingForm.debug_textbox.Invoke(d, new object[] { text });
                    }
                    else
                    {
                        callingForm.debug_textbox.AppendText(text + Environment.NewLine);
                    }
                }
            }
            catch (ThreadAbortException) // catch and do nothing - thrown when process ends
            {
            }
            catch (Exception exc)
            {
                MessageBox.Show("Exception while adding text " + exc.Message, "Tests Generator Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            } // an Exception is raised when trying to access the 'InvokeRequired' property when the form is closing because the handle cannot be created due to the closing.
        }

        // second level debug info only
        // while true this can cause execution problems by not closing down the thread, so ABORT IT
        private void ReadOutputGenerator()
        {
            try
            {
                // ReadLine blocks, so this loop normally ends through the abort in finally rather
                // than through the HasExited check.
                while (!generatorProcess.HasExited)
                {
                    AddTextDebug(generatorProcess.StandardOutput.ReadLine());
                }
            }
            catch (ThreadAbortException) // catch and do nothing - thrown when process ends
            {
            }
            catch (Exception exc)
            {
                threadExceptionRaised = true;
                MessageBox.Show("Exception in thread ReadOutputGenerator" + exc.Message, "Tests Generator Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // After a failure the thread aborts itself, so the ThreadAbortException ends the
                // thread without a second message.
                readOutputGeneratorProcessThread.Abort();
            }
        }   // end ReadOutputGenerator

        // second level debug info only
        // while true this can cause execution problems by not closing down the thread, so ABORT IT
        private void ReadErrorGenerator()
        {
            try
            {
                while (!generatorProcess.HasExited)
                {
                    AddTextDebug(generatorProcess.StandardError.ReadLine());
                }
            }
            catch (ThreadAbortException) // catch and do nothing - thrown when process ends
            {
            }
            catch (Exception exc)
            {
                threadExceptionRaised = true;
                MessageBox.Show("Exception in thread ReadErrorGenerator" + exc.Message, "Tests Generator Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                readErrorGeneratorProcessThread.Abort();
            }
        }   // end ReadErrorGenerator



        private void DisplayError()
        {
            try
            {
                string errorMessage = "no message";
                // Only exit code 5 has its own text. Every other code points the user to the debug
                // pane.
                switch (generatorProcess.ExitCode)
                {
                    case 5:
                        errorMessage = "error test";
                        break;

                    default:
                        errorMessage = "Check output window for error details.";
                        break;
                };
                MessageBox.Show(callingForm, errorMessage + " Error code:" + generatorProcess.ExitCode.ToString() + ".", "Tests Generator Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception exc)
            {// just to catch odd exceptions
                MessageBox.Show("Exception in display of error " + exc.Message, "Tests Generator Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        } // end DisplayError

    } // end class

} // end namespace
