/*
 * Drives the Set Default Switches dialog from the Options menu and checks what reaches
 * mainForm.state. Set stores the typed switches and the chosen Ada version, Cancel leaves state as
 * it was, and the reset button followed by Set brings back the defaults: -gnat05 and empty driver
 * switches. A second test saves a license into an empty InstallPath and loads it back.
 */
using System.IO;
using System.Windows.Forms;
using JalteVik;
using Xunit;

namespace WindowsFormsApplication2.Tests
{
    public class SetDefaultSwitchesTests
    {
        /// <summary>
        /// Opens Options > Set Default Switches..., lets edit change its controls and clicks button.
        /// </summary>
        private static void EditDefaultSwitches(mainForm form, string button, System.Action<Form> edit)
        {
            // Gui.Run's timer fires every 100 ms, so without this flag a dialog still open on a
            // later tick would be edited and clicked again.
            bool clicked = false;
            // The timer hands every open form that is not a message box to this callback, the main
            // window included, hence the type check.
            Gui.Run(form.setDefaultSwitchesToolStripMenuItem.PerformClick, open =>
            {
                if (open is SetDefaultSwitches && !clicked)
                {
                    clicked = true;
                    edit(open);
                    ((Button) open.Controls.Find(button, true)[0]).PerformClick();
                }
            });
        }

        /// <summary>
        /// Find with true searches nested containers too, and indexing [0] throws if no control has
        /// that name.
        /// </summary>
        private static T Find<T>(Form dialog, string name) where T : Control
        {
            return (T) dialog.Controls.Find(name, true)[0];
        }

        [Fact]
        public void SetStoresWhatWasTypedCancelDropsItAndGetDefaultsEmptiesTheFields()
        {
            using (mainForm form = Gui.Open())
            {
                bool ada05Shown = false;
                EditDefaultSwitches(form, "setButton", dialog =>
                {
                    // Read before anything is changed, so it shows the choice loaded from
                    // settings.xml in the build folder.
                    ada05Shown = Find<RadioButton>(dialog, "optAda05").Checked;   // from settings.xml
                    Find<TextBox>(dialog, "gnatDriverSwitchesBox").Text = "-o test_calc.exe";
                    Find<RadioButton>(dialog, "optAda95").Checked = true;
                });
                Assert.True(ada05Shown);
                Assert.Equal("-o test_calc.exe", mainForm.state.DefaultDriverGnatmakeSwitches);
                Assert.Equal("-gnat95", mainForm.state.DefaultAdaVersion);

                EditDefaultSwitches(form, "cancelButton", dialog =>
                {
                    Find<TextBox>(dialog, "gnatmakeCallTextbox").Text = "-g";
                    Find<RadioButton>(dialog, "optAda83").Checked = true;
                });
                // The "-g" typed before Cancel must not reach the main gnatmake switches.
                Assert.Equal("", mainForm.state.DefaultMainGnatmakeSwitches);
                Assert.Equal("-gnat95", mainForm.state.DefaultAdaVersion);

                // The reset button only refills the fields; clicking Set is what stores them.
                EditDefaultSwitches(form, "setButton", dialog => Find<Button>(dialog, "resetDefaultButton").PerformClick());
                Assert.Equal("", mainForm.state.DefaultDriverGnatmakeSwitches);
                Assert.Equal("-gnat05", mainForm.state.DefaultAdaVersion);
            }
        }

        [Fact]
        public void LicenseSaveThenLoadGivesBackBothFingerprints()
        {
            // A new, empty folder has no license file yet, so the first Load returns false.
            mainForm.InstallPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(mainForm.InstallPath);
            Assert.False(new License().Load());

            // Save is static, and a new instance's Load reads both values back from the file it
            // wrote.
            Assert.True(License.Save("signed", "fingerprint"));
            License license = new License();
            Assert.True(license.Load());
            Assert.Equal("signed", license.SignedFingerprint);
            Assert.Equal("fingerprint", license.Fingerprint);
        }
    }
}
