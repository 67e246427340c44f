/*
 * Checks the Generate button from start to end: after Gui.OpenAndParse has parsed calc.ads in a
 * fresh temp folder, a test selects a subprogram, sets the coverage options, clicks Generate and
 * checks where the driver lands and what the generator wrote into it. The second test drives two
 * failure paths: the generator exits with code 5 when calc.subprograms is gone, and an exception
 * message appears when InstallPath holds no generator.
 */
using System;
using System.IO;
using Xunit;

namespace WindowsFormsApplication2.Tests
{
    public class GenerateTests
    {
        [Fact]
        public void GenerateWritesADriverWithTheChosenSwitches()
        {
            string folder = Gui.NewCalcFolder();
            using (mainForm form = Gui.OpenAndParse(folder))
            {
                // Right after parsing nothing is selected yet, and Generate is expected to be
                // disabled.
                Assert.False(form.generateButton.Enabled);
                form.subprogramsListView.Items[0].Selected = true;
                form.coverageStrategyTextBox.Text = "branch";
                form.coverageLevelComboBox.SelectedItem = "Local Call Tree";

                // Time-stamped: the driver goes into a new dated sub-folder.
                Assert.Empty(Gui.Run(form.generateButton.PerformClick));
                string[] drivers = Directory.GetFiles(folder, "test_calc.adb", SearchOption.AllDirectories);
                // The driver's parent is the dated sub-folder, and that folder's parent must be
                // the parsed folder, so the driver sits exactly one level down.
                Assert.Equal(folder, Path.GetDirectoryName(Path.GetDirectoryName(Assert.Single(drivers))));
                Assert.Contains("test_calc.adb", form.debug_textbox.Text);

                // Not time-stamped: into the parsed folder itself.
                form.timeStampedCheckBox.Checked = false;
                Assert.Empty(Gui.Run(form.generateButton.PerformClick));
                string driver = File.ReadAllText(Path.Combine(folder, "test_calc.adb"));
                Assert.Contains("Add at line 2", driver);
                // The generator echoes the switches it got, so this shows the strategy box became
                // -Tbranch and the "Local Call Tree" level became -uF.
                Assert.Contains("-Tbranch", driver);
                Assert.Contains("-uF", driver);
            }
        }

        [Fact]
        public void GenerateForASubprogramTheParserDidNotListOrWithoutTheGeneratorShowsAnError()
        {
            string folder = Gui.NewCalcFolder();
            using (mainForm form = Gui.OpenAndParse(folder))
            {
                File.Delete(Path.Combine(folder, "calc.subprograms"));
                form.subprogramsListView.Items[1].Selected = true;
                Assert.Contains("Tests Generator Error: error test Error code:5.", Gui.Run(form.generateButton.PerformClick));

                // InstallPath is static, and Gui.Open sets it again for the next test.
                mainForm.InstallPath = folder;   // no generator here
                Assert.Contains("Tests Generator Exception: Exception raised during tests generator:" + Environment.NewLine, Gui.Run(form.generateButton.PerformClick));
            }
        }
    }
}
