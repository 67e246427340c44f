using System;

namespace JalteVik
{
  /// <summary>
  /// Contains information about a subprogam to be analyzed. Fields are public
  /// and thus can be saved in an xml.
  /// </summary>
  public class Subprogram
  {
    /// <summary>
    /// Public fields are written to XML as elements, so renaming one changes the saved format and
    /// old files stop loading it.
    /// </summary>
    public String SubprogramName;
    public String LineNb;
    public String CoverageKind;
    /// <summary>
    /// A bool field not found in the XML stays false when loading.
    /// </summary>
    public bool IgnoreContext;
    public String CoverageLevel;
    public string Welnolio_dg;

    /// <summary>
    /// Constructor for serialization
    /// </summary>
    public Subprogram()
    {
    }

    /// <summary>
    /// Creates a subprogram to be analyzed.
    /// </summary>
    /// <param name="subprogramName">Subprogram name</param>
    /// <param name="lineNb">Line Number</param>
    /// <param name="coverageKind">Coverage kind</param>
    /// <param name="ignoreContext">Specify if context has to be ignored</param>
    /// <param name="coverageLevel">Coverage level</param>
    /// <param name="welnolio_dg">Welnolio_dg setting</param>
    public Subprogram(String subprogramName, String lineNb, String coverageKind,
                      bool ignoreContext, String coverageLevel, string welnolio_dg)
    {
      this.SubprogramName = subprogramName;
      this.LineNb         = lineNb;
      this.CoverageKind   = coverageKind;
      this.IgnoreContext  = ignoreContext;
      this.CoverageLevel  = coverageLevel;
      // The value is stored as given; this class does not check any of the settings.
      this.Welnolio_dg = welnolio_dg;
    }
  }
}
