using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using fileTab;

namespace WindowsFormsApplication2
{
    /// <summary>
    /// The main window: opens an Ada file, pre-processes it with the parser, generates tests for one
    /// of its subprograms and compiles and runs the test driver. The debug pane shows the output of
    /// every child program.
    /// </summary>
    public partial class mainForm : Form
    {
        public static string InstallPath = Application.StartupPath;
        public static SavedSettings state = new SavedSettings();
        public static bool DebugMode; // = false, set by the argument -debug

        private FilePackageInfo currentFileInfo;  // null until a file is opened

        public mainForm()
        {
            InitializeComponent();

            // Read the settings, as License.Load reads license.xml.
            try
            {
                var xs = new XmlSerializer(typeof(SavedSettings));
                using (var stream = File.OpenRead(InstallPath + @"\settings.xml"))
                {
                    state = (SavedSettings) xs.Deserialize(stream);
                }
            }
            catch (Exception exe)
            {
                MessageBox.Show("Exception raised while loading settings:" + Environment.NewLine + (DebugMode ? exe.Message + Environment.NewLine + exe.StackTrace : ""), "Settings Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The switches for the parser, the generator and gnatmake, as Set Default Switches left them.
        /// </summary>
        private SavedGnatmakeSwitches CurrentGnatmakeSwitches()
        {
            return new SavedGnatmakeSwitches
            {
                MainProjectSwitches  = state.DefaultMainProjectSwitches,
                MainGnatmakeSwitches = state.DefaultMainGnatmakeSwitches,
                MainGnatbindSwitches = state.DefaultMainGnatbindSwitches,
                MainGnatlsSwitches   = state.DefaultMainGnatlsSwitches,
                AdaVersion           = state.DefaultAdaVersion
            };
        }

        private void openAdaFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Ada files (*.ads;*.adb)|*.ads;*.adb|All files (*.*)|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    OpenAdaFile(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Makes fileName the current file. Its folder becomes the current directory, as Windows'
        /// OpenFileDialog does itself, so that the NAME.subprograms that CallingParser deletes after a
        /// failed run is the one the parser wrote.
        /// </summary>
        internal void OpenAdaFile(string fileName)
        {
            currentFileInfo = new FilePackageInfo(fileName);
            Directory.SetCurrentDirectory(currentFileInfo.FileDirectory);
            subprogramsListView.Items.Clear();
            parseButton.Enabled = true;
            compileRunButton.Enabled = true;
        }

        private void setDefaultSwitchesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (SetDefaultSwitches setDefaultSwitches = new SetDefaultSwitches())
            {
                setDefaultSwitches.ShowDialog(this);
            }
        }

        private void parseButton_Click(object sender, EventArgs e)
        {
            subprogramsListView.Items.Clear();
            CallingParser parser = new CallingParser();
            if (parser.RunParserProcess(this, currentFileInfo.FileWithoutExtension, currentFileInfo.FileDirectory,
                currentFileInfo.LatestParsedDirectory, CurrentGnatmakeSwitches()))
            {
                try
                {
                    // Each line of NAME.subprograms holds the name, line number and kind.
                    foreach (string line in File.ReadAllLines(Path.Combine(currentFileInfo.LatestParsedDirectory, currentFileInfo.FileWithoutExtension + ".subprograms")))
                    {
                        string[] fields = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        SubprogramInfo subprogramInfo = new SubprogramInfo(fields[0], fields[1], fields[2]);
                        ListViewItem item = new ListViewItem(new string[] { subprogramInfo.subprogramName,
                            subprogramInfo.subprogramLineNb, subprogramInfo.subprogramKind });
                        item.Tag = subprogramInfo;
                        subprogramsListView.Items.Add(item);
                    }
                }
                catch (Exception exe)
                {
                    MessageBox.Show(this, "Exception raised while reading the subprograms:" + Environment.NewLine + (DebugMode ? exe.Message + Environment.NewLine + exe.StackTrace : ""), "Parser Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void subprogramsListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            generateButton.Enabled = (subprogramsListView.SelectedItems.Count == 1);
        }

        private void generateButton_Click(object sender, EventArgs e)
        {
            TestingSwitches testingSwitches = new TestingSwitches
            {
                coverageStrategy           = coverageStrategyTextBox.Text,
                coverageLevel              = (string) coverageLevelComboBox.SelectedItem,
                ignoreContext              = ignoreContextCheckBox.Checked,
                createTimeStampedDirectory = timeStampedCheckBox.Checked,
                driver_source_file_name    = driverFileNameTextBox.Text,
                driver_subprogram_name     = driverSubprogramNameTextBox.Text
            };
            // An empty welnolio_dg is passed as null, so that no -z is sent.
            string welnolio_dg = (welnolioDgTextBox.Text == "") ? null : welnolioDgTextBox.Text;

            CallingGenerator generator = new CallingGenerator();
            generator.RunGeneratorProcess(this, currentFileInfo, (SubprogramInfo) subprogramsListView.SelectedItems[0].Tag,
                testingSwitches, CurrentGnatmakeSwitches(), welnolio_dg);
        }

        private void compileRunButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Ada body files (*.adb)|*.adb";
                dialog.InitialDirectory = currentFileInfo.LatestParsedDirectory;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    CompileAndRunTestDriver(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Compiles the driver whose body is driverFileName with gnatmake and runs it.
        /// </summary>
        internal void CompileAndRunTestDriver(string driverFileName)
        {
            SavedCompileTestDriver testDriverCompilationDetails = new SavedCompileTestDriver
            {
                _fileDriverPath         = Path.GetDirectoryName(driverFileName),
                _fileDriverName         = Path.GetFileNameWithoutExtension(driverFileName),
                _gnatmakeExe            = state.GnatmakeExe,
                _gnatPath               = state.GnatPath,
                _gnatSwitches           = CurrentGnatmakeSwitches(),
                _driverGnatmakeSwitches = state.DefaultDriverGnatmakeSwitches,
                _testDriverPath         = currentFileInfo.LatestParsedDirectory,
                _sourcePath             = currentFileInfo.FileDirectory
            };
            CallingTestDriver testDriver = new CallingTestDriver();
            testDriver.RunDriverProcess(this, testDriverCompilationDetails);
        }
    }
}
