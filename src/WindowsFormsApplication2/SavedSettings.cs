namespace WindowsFormsApplication2
{
    /// <summary>
    /// The program's settings, read from settings.xml at start. Public fields and a parameterless
    /// constructor let XmlSerializer read this class.
    /// </summary>
    public class SavedSettings
    {
        public string GnatPath;
        public string GnatmakeExe;
        public string GnatlsExe;
        public string GnatbindExe;
        public string GnatkrExe;

        public string DefaultMainProjectSwitches;
        public string DefaultMainGnatmakeSwitches;
        public string DefaultMainGnatbindSwitches;
        public string DefaultMainGnatlsSwitches;
        public string DefaultDriverGnatmakeSwitches;
        public string DefaultAdaVersion;
    }
}
