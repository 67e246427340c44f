/*
 * Compiles and runs Ada drivers through mainForm.CompileAndRunTestDriver, which calls gnatmake
 * with state.DefaultDriverGnatmakeSwitches. The first test generates a driver for Add and expects
 * its printed line in the debug box. The second walks the failures: a compile error (code 4 plus
 * the error location), no .exe built, an .exe that cannot start, and a gnatmake path that does not
 * exist. The third runs a driver that waits 30 seconds, closes the CancelForm once its first line
 * appears, and checks that the run ends early.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication2.Tests
{
    public class TestDriverTests
    {
        [Fact]
        public void CompileAndRunRunsTheGeneratedDriver()
        {
            string folder = Gui.NewCalcFolder();
            using (mainForm form = Gui.OpenAndParse(folder))
            {
                form.subprogramsListView.Items[0].Selected = true;
                form.timeStampedCheckBox.Checked = false;
                Assert.Empty(Gui.Run(form.generateButton.PerformClick));
                // Without -o, gnatmake on Linux names the program test_calc, and the form then
                // finds no test_calc.exe to run, as the good.adb case below shows.
                mainForm.state.DefaultDriverGnatmakeSwitches = "-o test_calc.exe";   // as the README says for Linux

                Assert.Empty(Gui.Run(() => form.CompileAndRunTestDriver(Path.Combine(folder, "test_calc.adb"))));
                Assert.Contains("Tests for Add at line 2", form.debug_textbox.Text);
            }
        }

        [Fact]
        public void ADriverThatDoesNotCompileOrWasNotNamedExeOrCannotStartIsNotRun()
        {
            string folder = Gui.NewCalcFolder();
            File.WriteAllText(Path.Combine(folder, "bad.adb"), "procedure Bad is\nbegin\n   null\nend Bad;\n");
            File.WriteAllText(Path.Combine(folder, "good.adb"), "procedure Good is\nbegin\n   null;\nend Good;\n");
            using (mainForm form = Gui.OpenAndParse(folder))
            {
                mainForm.state.DefaultDriverGnatmakeSwitches = "-o bad.exe";
                Assert.Contains("Test Driver Compilation Error: Unknown error. Error code:4.",
                    Gui.Run(() => form.CompileAndRunTestDriver(Path.Combine(folder, "bad.adb"))));
                Assert.Contains("bad.adb:3", form.debug_textbox.Text);

                // With no -o switch, gnatmake builds "good" rather than good.exe, so there is
                // nothing to run.
                mainForm.state.DefaultDriverGnatmakeSwitches = "";
                Assert.Contains("Test Driver Compilation Error: Test driver good.exe cannot be run because it dot not exists (failed compilation?)",
                    Gui.Run(() => form.CompileAndRunTestDriver(Path.Combine(folder, "good.adb"))));

                // good.exe now exists but is not a program, so starting it throws.
                File.WriteAllText(Path.Combine(folder, "good.exe"), "not a program");
                Assert.Contains("Test Driver Compilation Exception: Exception raised during compilation of the test driver:" + Environment.NewLine,
                    Gui.Run(() => form.CompileAndRunTestDriver(Path.Combine(folder, "good.adb"))));

                mainForm.state.GnatmakeExe = Path.Combine(folder, "gnatmake");   // no gnatmake here
                Assert.Contains("Test Driver Compilation Exception: Exception raised during compilation of the test driver:" + Environment.NewLine,
                    Gui.Run(() => form.CompileAndRunTestDriver(Path.Combine(folder, "good.adb"))));
            }
        }

        [Fact]
        public void ClosingTheDialogKillsASlowDriver()
        {
            string folder = Gui.NewCalcFolder();
            File.WriteAllText(Path.Combine(folder, "slow.adb"), "with Ada.Text_IO;\nprocedure Slow is\nbegin\n"
                + "   Ada.Text_IO.Put_Line (\"waiting\");\n   Ada.Text_IO.Flush;\n   delay 30.0;\n   Ada.Text_IO.Put_Line (\"done\");\nend Slow;\n");
            using (mainForm form = Gui.OpenAndParse(folder))
            {
                mainForm.state.DefaultDriverGnatmakeSwitches = "-o slow.exe";
                // The driver alone would take over 30 seconds, so finishing in under 20 shows it
                // was killed.
                Stopwatch watch = Stopwatch.StartNew();
                Assert.Empty(Gui.Run(() => form.CompileAndRunTestDriver(Path.Combine(folder, "slow.adb")), open =>
                {
                    // Waiting for "waiting" (flushed before the delay) means the driver is already
                    // running, so closing the CancelForm stops the run rather than the
                    // compilation.
                    if (open is CancelForm && form.debug_textbox.Text.Contains("waiting")) open.Close();
                }));
                Assert.True(watch.Elapsed.TotalSeconds < 20);
                // "done" is printed only after the delay, so the process never got that far.
                Assert.DoesNotContain("done", form.debug_textbox.Text);
            }
        }
    }
}
