/*
 * Lets the user edit the default switch strings and Ada version kept in mainForm.state. The
 * constructor copies the stored values into the controls. Set writes the controls back and closes
 * the form. Get Defaults only refills the controls. Cancel closes without writing anything. Each
 * handler catches any exception and shows a message box; the exception text and stack trace appear
 * only when mainForm.DebugMode is true.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication2
{
    public partial class SetDefaultSwitches : Form
    {
        public SetDefaultSwitches()
        {
            try
            {
                // Must run first, because the controls assigned below do not exist until the
                // designer code creates them.
                InitializeComponent();

                projectSwitchesTextbox.Text = mainForm.state.DefaultMainProjectSwitches;

                gnatmakeCallTextbox.Text    = mainForm.state.DefaultMainGnatmakeSwitches;
                gnatbindCallTextbox.Text    = mainForm.state.DefaultMainGnatbindSwitches;
                gnatlsCallTextbox.Text      = mainForm.state.DefaultMainGnatlsSwitches;

                gnatDriverSwitchesBox.Text  = mainForm.state.DefaultDriverGnatmakeSwitches;


                // Exact, case-sensitive matches. The designer checks optAda05, but the constructor
                // runs three assignments in order, and the last one clears optAda05 unless the
                // value is "-gnat05". A stored value such as "-gnat2005" leaves no button checked.
                // A null value throws and falls into the catch, since these are the constructor's
                // last steps.
                optAda95.Checked            = mainForm.state.DefaultAdaVersion.Equals("-gnat95");
                optAda83.Checked            = mainForm.state.DefaultAdaVersion.Equals("-gnat83");
                optAda05.Checked            = mainForm.state.DefaultAdaVersion.Equals("-gnat05");


            }
            catch (Exception exe)
            {
                //If exception, capture it and display message box
                MessageBox.Show
                    (
                    "Exception raised while loading default switches option:"
                    + System.Environment.NewLine
                    + (mainForm.DebugMode ? exe.Message + System.Environment.NewLine + exe.StackTrace : ""),
                    "Setting Default Switches Exception", MessageBoxButtons.OK, MessageBoxIcon.Error
                    );
            }
        }

        /// <summary>
        /// Copies the text boxes into the shared state verbatim, with no trimming or validation, so
        /// an empty box stores an empty string.
        /// </summary>
        private void setButton_Click(object sender, EventArgs e)
        {
            try
            {
                mainForm.state.DefaultMainProjectSwitches   = projectSwitchesTextbox.Text;
                mainForm.state.DefaultMainGnatmakeSwitches  = gnatmakeCallTextbox.Text;
                mainForm.state.DefaultMainGnatbindSwitches  = gnatbindCallTextbox.Text;
                mainForm.state.DefaultMainGnatlsSwitches    = gnatlsCallTextbox.Text;

                mainForm.state.DefaultDriverGnatmakeSwitches = gnatDriverSwitchesBox.Text;


                //
                // check which button is checked and set ada_version string.
                //
                if (optAda83.Checked)
                {
                    mainForm.state.DefaultAdaVersion = "-gnat83";

                }
                else if (optAda95.Checked)
                {
                    mainForm.state.DefaultAdaVersion = "-gnat95";
                }
                else if (optAda05.Checked)
                {
                    mainForm.state.DefaultAdaVersion = "-gnat05";
                }


                //
                // Close form
                //
                this.Close();


               
            }
            catch (Exception exe)
            {
                
                //If exception, capture it and display message box
                MessageBox.Show
                    (
                    "Exception raised while set default switches:"
                    + System.Environment.NewLine
                    + (mainForm.DebugMode ? exe.Message + System.Environment.NewLine + exe.StackTrace : ""),
                    "Setting Default Switches Exception", MessageBoxButtons.OK, MessageBoxIcon.Error
                    );
            }

        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The Cancel button also carries DialogResult.Cancel and is the form's
                // CancelButton, so Escape takes this same path. Nothing is written to
                // mainForm.state.
                this.Close();
                
            }
            catch (Exception exe)
            {
                
                //If exception, capture it and display message box
                MessageBox.Show
                    (
                    "Exception raised while closing set default switches form:"
                    + System.Environment.NewLine
                    + (mainForm.DebugMode ? exe.Message + System.Environment.NewLine + exe.StackTrace : ""),
                    "Setting Default Switches Exception", MessageBoxButtons.OK, MessageBoxIcon.Error
                    );
            }
        }

        /// <summary>
        /// Changes only the controls; the shared state stays as it was until Set is clicked, so
        /// Cancel afterwards discards the reset.
        /// </summary>
        private void resetDefaultButton_Click(object sender, EventArgs e)
        {
            try
            {
                projectSwitchesTextbox.Text = "";

                gnatmakeCallTextbox.Text = "";
                gnatbindCallTextbox.Text = "";
                gnatlsCallTextbox.Text = "";

                gnatDriverSwitchesBox.Text = "";

                // Clearing the other two before checking optAda05 leaves Ada 05 as the one checked
                // choice, whatever was selected before.
                optAda83.Checked = false;
                optAda95.Checked = false;
                optAda05.Checked = true;
            }
            catch (Exception exe)
            {
                
                //If exception, capture it and display message box
                MessageBox.Show
                    (
                    "Exception raised while loading default factory set switches:"
                    + System.Environment.NewLine
                    + (mainForm.DebugMode ? exe.Message + System.Environment.NewLine + exe.StackTrace : ""),
                    "Setting Default Switches Exception", MessageBoxButtons.OK, MessageBoxIcon.Error
                    );
            }
        }
    }
}
