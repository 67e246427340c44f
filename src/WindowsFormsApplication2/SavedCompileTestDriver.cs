namespace WindowsFormsApplication2
{
    /// <summary>
    /// What CallingTestDriver needs to compile the test driver with gnatmake and run it.
    /// </summary>
    public class SavedCompileTestDriver
    {
        public string _fileDriverPath;          // folder of the driver's body
        public string _fileDriverName;          // driver's file name without extension
        public string _gnatmakeExe;
        public string _gnatPath;
        public SavedGnatmakeSwitches _gnatSwitches;
        public string _driverGnatmakeSwitches;
        public string _testDriverPath;          // folder where the tests were generated
        public string _sourcePath;              // folder of the file under test
    }
}
