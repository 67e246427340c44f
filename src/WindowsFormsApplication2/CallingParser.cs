/*
 * Runs the external parser on one Ada source file while a modal cancel window blocks the caller,
 * and returns true only for a clean exit. RunParserProcess builds the command line from the
 * install path, the gnat switches and the tool paths in mainForm.state, starts the process, then
 * starts two background threads that copy stdout and stderr line by line into the caller's debug
 * text box through AddTextDebug. The process's Exited event closes the cancel window on the form's
 * thread, so ShowDialog returns either when the process ends or when the window is closed first,
 * which counts as a cancel and kills the process. A nonzero exit code is turned into a message by
 * DisplayError, and on any failure the ".subprograms" file for the input is deleted.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;
using System.IO;

namespace WindowsFormsApplication2
{
    class CallingParser
    {
        internal delegate void AddTextCallback(string text);
        private delegate void close_winStop();

        private Process parserProcess;    // holds the process

        private CancelForm winStop;   // to cancel the conversion
        private mainForm _callingForm;  // to call back
        /// <summary>
        /// Kept for the DisplayError messages and to build the ".subprograms" file name removed on
        /// failure.
        /// </summary>
        private string _fileName;

        /// <summary>
        /// Set by either reader thread when it fails with anything but an abort; the finally block
        /// then deletes the ".subprograms" file even if the exit code was 0.
        /// </summary>
        private bool threadExceptionRaised; // = false;

        /// <summary>
        /// Both readers are created anew on each RunParserProcess call and are aborted and joined
        /// in its finally block once the process has started.
        /// </summary>
        private System.Threading.Thread readOutputParserProcessThread; //read its output
        private System.Threading.Thread readErrorParserProcessThread; //read its output

        public CallingParser()
        {
        }

        internal bool RunParserProcess(mainForm callingForm, string fileName, string sourceDir,
              string targetDir, SavedGnatmakeSwitches gnatSwitches)
        {
            // Stays false unless the process exits with code 0; the finally block reads it to
            // decide whether to delete the output file.
            bool result = false;
            _fileName = fileName;
            _callingForm = callingForm;

            // Show the cancel window
            winStop = new CancelForm();
            winStop.Text = "Pre-processing";
            winStop.textBox.Text = "Pre-processing file " + _fileName + "." + Environment.NewLine + "Please wait.";

            // second level debug only, set thread
            readOutputParserProcessThread = new Thread(ReadOutputParser);
            // The threads are only created here; they are started after Start succeeds, because
            // their loops read the process's redirected streams.
            readErrorParserProcessThread = new Thread(ReadErrorParser);

            parserProcess = new Process();
            // If this executable cannot be launched, Start throws, control lands in the catch
            // block, and started stays false.
            parserProcess.StartInfo.FileName = mainForm.InstallPath + "\\welnolio_ada_parser.exe";
            // send them the arguments
            parserProcess.StartInfo.Arguments = " -M\"" + mainForm.InstallPath + "\" ";
            // Each switch value is wrapped in quotes so an empty value or one with spaces still
            // reaches the parser as a single argument.
            parserProcess.StartInfo.Arguments += " -a\"" + gnatSwitches.MainGnatmakeSwitches + "\" ";
            parserProcess.StartInfo.Arguments += " -b\"" + gnatSwitches.MainGnatbindSwitches + "\" ";
            parserProcess.StartInfo.Arguments += " -c\"" + gnatSwitches.MainGnatlsSwitches + "\" ";
            parserProcess.StartInfo.Arguments += " -e\"" + gnatSwitches.MainProjectSwitches + "\" ";
            parserProcess.StartInfo.Arguments += " -f\"" + mainForm.state.GnatPath + "\\bin\" ";
            // Passed with no switch letter, so AdaVersion must already hold its own switch text.
            parserProcess.StartInfo.Arguments += " " + gnatSwitches.AdaVersion + " ";
            parserProcess.StartInfo.Arguments += " -k\"" + mainForm.state.GnatkrExe + "\" ";
            parserProcess.StartInfo.Arguments += " -l\"" + mainForm.state.GnatlsExe + "\" ";
            parserProcess.StartInfo.Arguments += " -m\"" + mainForm.state.GnatmakeExe + "\" ";
            parserProcess.StartInfo.Arguments += " -n\"" + mainForm.state.GnatbindExe + "\" ";
            // The quoted -w value is the target directory for the parser's output files.
            parserProcess.StartInfo.Arguments += " -w\"" + targetDir + "\" ";

            parserProcess.StartInfo.Arguments += " " + _fileName;

            parserProcess.StartInfo.UseShellExecute = false;
            parserProcess.StartInfo.CreateNoWindow = true;
            // Both streams are redirected so the reader threads can drain them; redirection
            // requires UseShellExecute to be false.
            parserProcess.StartInfo.RedirectStandardOutput = true;
            parserProcess.StartInfo.RedirectStandardError = true;
            // The parser starts in sourceDir, so the bare file name passed last is looked up there
            // by the child process.
            parserProcess.StartInfo.WorkingDirectory = sourceDir;

            // for the long thing
            parserProcess.EnableRaisingEvents = true;
            // EnableRaisingEvents must be true for Exited to fire; the handler runs on a
            // thread-pool thread, hence the Invoke in parserProcessEnded.
            parserProcess.Exited += new EventHandler(parserProcessEnded);



            bool started = false; // stays false when Start throws, for a missing parser
            try
            {
                started = parserProcess.Start();

                // second level debug only, start the thread to read output
                readOutputParserProcessThread.Start();
                readErrorParserProcessThread.Start();

                // Blocks until Closeit closes the window after the process exits, or until the
                // window is closed another way.
                winStop.ShowDialog();

                // If the process is still running, the dialog was closed first: it is killed and
                // awaited so that ExitCode and the streams are settled before the finally block
                // reads them.
                if (!parserProcess.HasExited) // user hit cancel
                {
                    parserProcess.Kill();
                    parserProcess.WaitForExit();
                    result = false;
                }
                else // done and need to retrieve all the stuff
                {
                    // Only exit code 0 counts as success; for example, exit code 22 gives false,
                    // and DisplayError shows "Overall syntax errors were detected. Error code:22."
                    result = (parserProcess.ExitCode == 0);
                    if (!result)
                    {
                        // The stderr reader is stopped first, so the two never compete for the
                        // same lines.
                        readErrorParserProcessThread.Abort();
                        readErrorParserProcessThread.Join();
                        // Collects the rest of stderr so the error details are already in the
                        // debug box when the message box appears.
                        _callingForm.debug_textbox.AppendText(parserProcess.StandardError.ReadToEnd());
                        DisplayError();
                    }
                }
                // The finally block still runs before this value reaches the caller, and it can
                // delete the output file based on result.
                return result;
            }
            catch (System.Exception exc)
            {
                // The message and stack trace are shown only in DebugMode; otherwise only the
                // header line appears.
                MessageBox.Show(_callingForm, "Exception raised during parsing:" + Environment.NewLine + (mainForm.DebugMode ? exc.Message + Environment.NewLine + exc.StackTrace : ""), "Parser Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                // The readers are aborted and joined before the final ReadToEnd so the streams
                // have a single consumer. If Start threw, there are neither readers nor streams.
                if (started)
                {
                    readOutputParserProcessThread.Abort();
                    readOutputParserProcessThread.Join();
                    readErrorParserProcessThread.Abort();
                    readErrorParserProcessThread.Join();
                    // Remaining stdout is appended before remaining stderr, so the lines left over
                    // from the two streams are not interleaved in the order they were written.
                    _callingForm.debug_textbox.AppendText(parserProcess.StandardOutput.ReadToEnd());
                    _callingForm.debug_textbox.AppendText(parserProcess.StandardError.ReadToEnd());
                }
                parserProcess.Close();
                // The window is disposed only after ShowDialog has returned or the try block has
                // failed, so it is no longer in use.
                winStop.Dispose();

                // only delete this file if the parser failed
                String parserSubprogramsFilename = _fileName + ".subprograms";
                // A cancel, a nonzero exit code, an exception, or a reader-thread failure each
                // lead to deletion; the relative name is resolved against this application's
                // current directory, not sourceDir.
                if (!result || threadExceptionRaised)
                {
                    if (File.Exists(parserSubprogramsFilename))
                    {
                        File.Delete(parserSubprogramsFilename);
                    }
                }
            }//end try catch finally, run parser
        }

        private void Closeit()
        {
            // Runs on the form's thread through Invoke; closing the modal window makes ShowDialog
            // in RunParserProcess return.
            winStop.Close();
        }

        private void parserProcessEnded(object sender, EventArgs e)
        {
            // Invoke is synchronous, so the Exited handler waits until Closeit has run on the
            // form's thread.
            _callingForm.Invoke(new close_winStop(Closeit));
        }

        private void AddTextDebug(string text)
        {
            try
            {
                // ReadLine returns null at the end of a stream; null and empty lines are dropped
                // here.
                if (!string.IsNullOrEmpty(text))
                {
                    // When called from a reader thread, the method re-invokes itself on the text
                    // box's thread, where InvokeRequired is false and the text is appended with a
                    // line break.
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
                MessageBox.Show("Exception while adding text " + exc.Message, "Parser Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            } // an Exception is raised when trying to access the 'InvokeRequired' property when the form is closing because the handle cannot be created due to the closing.
        }

        // second level debug info only
        // while true this can cause execution problems by not closing down the thread, so ABORT IT
        private void ReadOutputParser()
        {
            try
            {
                // Loops until the process exits; lines still buffered after that are read by
                // ReadToEnd in RunParserProcess.
                while (!parserProcess.HasExited)
                {
                    AddTextDebug(parserProcess.StandardOutput.ReadLine());
                }
            }
            catch (ThreadAbortException) // catch and do nothing - thrown when process ends
            {
            }
            catch (Exception exc)
            {
                // Also makes RunParserProcess delete the ".subprograms" file, whatever the exit
                // code.
                threadExceptionRaised = true;
                MessageBox.Show("Exception in thread ReadOutputParser" + exc.Message, "Parser Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                readOutputParserProcessThread.Abort();
            }
        }   // end ReadOutputParser

        // second level debug info only
        // while true this can cause execution problems by not closing down the thread, so ABORT IT
        private void ReadErrorParser()
        {
            try
            {
                while (!parserProcess.HasExited)
                {
                    // The same loop as ReadOutputParser, but for stderr; it is the reader stopped
                    // first when the exit code is nonzero.
                    AddTextDebug(parserProcess.StandardError.ReadLine());
                }
            }
            catch (ThreadAbortException) // catch and do nothing - thrown when process ends
            {
            }
            catch (Exception exc)
            {
                threadExceptionRaised = true;
                MessageBox.Show("Exception in thread ReadErrorParser" + exc.Message, "Parser Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                readErrorParserProcessThread.Abort();
            }
        }   // end ReadErrorParser

        /// <summary>
        /// Called only after HasExited is true, so ExitCode is available; it maps the code to a
        /// fixed text and shows it with the number.
        /// </summary>
        private void DisplayError()
        {
            try
            {
                string errorMessage = "no message";

                switch (parserProcess.ExitCode)
                {
                    // Several codes share one text, for example 17, 18 and 19; any code not
                    // listed, such as 12, falls to "Unknown error."
                    case 7: { errorMessage = "Wrong Ada version passed to parser."; break; }
                    case 8: { errorMessage = "Wrong call to parser"; break; }
                    case 9: { errorMessage = "Wrong install directory for parser."; break; }
                    case 10: { errorMessage = "Call to gnatmake failed."; break; }
                    case 11: { errorMessage = "Setting of environment variable failed."; break; }
                    case 13: { errorMessage = "Cannot find input file " + _fileName + " .ads or .adb ."; break; }
                    case 14: { errorMessage = "Cannot set output directory."; break; }
                    case 15: { errorMessage = "Setting of updated environment variable failed."; break; }
                    case 16: { errorMessage = "Updated environment variable is different that expected."; break; }
                    case 17: { errorMessage = "Cannot create file intermediary file based on " + _fileName; break; }
                    case 18: { errorMessage = "Cannot create file intermediary file based on " + _fileName; break; }
                    case 19: { errorMessage = "Cannot create file intermediary file based on " + _fileName; break; }
                    case 20: { errorMessage = "Call to cross referencer failed."; break; }
                    case 21: { errorMessage = "Cannot open needed file."; break; }
                    case 22: { errorMessage = "Overall syntax errors were detected."; break; }
                    case 23: { errorMessage = "Call to file name shortener failed."; break; }
                    case 24: { errorMessage = "Unknown pre-defined identifier detected."; break; }
                    case 25: { errorMessage = "Syntax errors were detected."; break; }
                    case 26: { errorMessage = "Unknown pre-defined identifier detected."; break; }
                    case 27: { errorMessage = "Cannot find integer in range specification."; break; }
                    case 28: { errorMessage = "Cannot find integer in mod expression."; break; }
                    case 29: { errorMessage = "Cannot find float in floating point definition."; break; }
                    case 30: { errorMessage = "Cannot find float in fixed point definition."; break; }
                    case 31: { errorMessage = "An identifier is too long."; break; }
                    case 32: { errorMessage = "Cannot open needed file."; break; }
                    case 33: { errorMessage = "Cannot open needed file."; break; }
                    case 34: { errorMessage = "Cannot open needed file."; break; }
                    case 35: { errorMessage = "Parsing problem."; break; }
                    case 36: { errorMessage = "Call to file name shortener failed."; break; }
                    case 37: { errorMessage = "Cannot find file name."; break; }
                    case 38: { errorMessage = "Cannot open needed file."; break; }
                    case 39: { errorMessage = "Parsed unknown file."; break; }
                    case 50: { errorMessage = "Major problem DTST."; break; }
                    case 51: { errorMessage = "Major problem DTST."; break; }
                    case 52: { errorMessage = "Major problem DTST."; break; }
                    case 53: { errorMessage = "Major problem DTST."; break; }
                    case 54: { errorMessage = "Out of memory."; break; }
                    case 55: { errorMessage = "Out of memory."; break; }
                    case 56: { errorMessage = "Out of memory."; break; }
                    case 57: { errorMessage = "Out of memory."; break; }
                    case 58: { errorMessage = "Out of memory."; break; }
                    case 59: { errorMessage = "Out of memory."; break; }
                    case 60: { errorMessage = "Major problem Q."; break; }
                    case 61: { errorMessage = "Out of memory."; break; }
                    case 62: { errorMessage = "Out of memory."; break; }
                    case 63: { errorMessage = "Out of memory."; break; }
                    case 64: { errorMessage = "Out of memory."; break; }
                    case 65: { errorMessage = "Out of memory."; break; }
                    case 66: { errorMessage = "Out of memory."; break; }
                    case 100: { errorMessage = "Out of memory."; break; }
                    default: { errorMessage = "Unknown error."; break; }
                }
                // The calling form is the owner, so the box is modal to it; the code is appended
                // as well, so codes that share a text can still be told apart.
                MessageBox.Show(_callingForm, errorMessage + " Error code:" + parserProcess.ExitCode.ToString() + ".", "Parser Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Exception exc)
            {// just to catch odd exceptions
                MessageBox.Show("Exception in display of error " + exc.Message, "Parser Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        } // end DisplayError



    } // end class

}
