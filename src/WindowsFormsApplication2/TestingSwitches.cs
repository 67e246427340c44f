namespace WindowsFormsApplication2
{
    /// <summary>
    /// The switches the test generator is called with, as set in the main window.
    /// </summary>
    public class TestingSwitches
    {
        public string coverageStrategy;
        public bool ignoreContext;
        public bool createTimeStampedDirectory;
        public string coverageLevel;             // Subprogram Only, Local Call Tree or Entire Call Tree
        public string driver_source_file_name;
        public string driver_subprogram_name;
    }
}
