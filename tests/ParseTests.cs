/*
 * Checks the Parse button: the list view shows the parser's output, one row per declared
 * subprogram, and the Ada version switch comes from mainForm.state.DefaultAdaVersion. The failure
 * test walks three exits, expecting an empty list after each: parser code 7 for an unknown
 * version, 13 when neither NAME.ads nor NAME.adb exists, and an exception when no parser is in
 * InstallPath.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication2.Tests
{
    public class ParseTests
    {
        /// <summary>
        /// Joins the name, line and kind columns so that a row reads like the parser's own line,
        /// e.g. "Add 2 function".
        /// </summary>
        private static string[] Listed(mainForm form)
        {
            return form.subprogramsListView.Items.Cast<ListViewItem>()
                .Select(item => item.SubItems[0].Text + " " + item.SubItems[1].Text + " " + item.SubItems[2].Text).ToArray();
        }

        [Fact]
        public void ParseListsTheSubprogramsWithTheDefaultAdaVersion()
        {
            string folder = Gui.NewCalcFolder();
            using (mainForm form = Gui.Open())
            {
                // state is static, so this value stays set for any later test in the run.
                mainForm.state.DefaultAdaVersion = "-gnat95";   // as Set Default Switches stores it
                form.OpenAdaFile(Path.Combine(folder, "calc.ads"));

                Assert.Empty(Gui.Run(form.parseButton.PerformClick));
                Assert.Equal(new[] { "Add 2 function", "Reset 3 procedure" }, Listed(form));
                Assert.Contains("-gnat95", form.debug_textbox.Text);
            }
        }

        [Fact]
        public void AFailedParseShowsTheParserErrorListsNothingAndDropsTheOldSubprograms()
        {
            string folder = Gui.NewCalcFolder();
            // notes.txt has no notes.ads or notes.adb beside it, which makes the parser return 13.
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "not Ada");
            using (mainForm form = Gui.OpenAndParse(folder))
            {
                mainForm.state.DefaultAdaVersion = "-gnat2012";
                Assert.Contains("Parser Error: Wrong Ada version passed to parser. Error code:7.", Gui.Run(form.parseButton.PerformClick));
                Assert.Empty(Listed(form));
                // The calc.subprograms that the earlier successful parse wrote is expected to be
                // gone as well.
                Assert.False(File.Exists(Path.Combine(folder, "calc.subprograms")));

                mainForm.state.DefaultAdaVersion = "-gnat05";
                form.OpenAdaFile(Path.Combine(folder, "notes.txt"));
                Assert.Contains("Parser Error: Cannot find input file notes .ads or .adb . Error code:13.", Gui.Run(form.parseButton.PerformClick));
                Assert.Empty(Listed(form));

                mainForm.InstallPath = folder;   // no parser here
                Assert.Contains("Parser Exception: Exception raised during parsing:" + Environment.NewLine, Gui.Run(form.parseButton.PerformClick));
            }
        }
    }
}
