namespace WindowsFormsApplication2
{
    /// <summary>
    /// The GNAT switches passed to the parser, the generator and the test driver compilation.
    /// </summary>
    public class SavedGnatmakeSwitches
    {
        public string MainProjectSwitches;
        public string MainGnatmakeSwitches;
        public string MainGnatbindSwitches;
        public string MainGnatlsSwitches;
        public string AdaVersion;
    }
}
