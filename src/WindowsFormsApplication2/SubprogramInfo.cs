namespace WindowsFormsApplication2
{
  /// <summary>
  /// Name, line number and kind of a subprogram.
  /// </summary>
  public class SubprogramInfo
  {
    /// <summary>
    /// Fields start as empty strings, so an object made with the parameterless constructor never
    /// holds null values.
    /// </summary>
    public string subprogramName = "";
    public string subprogramLineNb = "";
    public string subprogramKind = "";

    /// <summary>
    /// Parameterless constructor, so the class can be created before its fields are filled in.
    /// </summary>
    public SubprogramInfo()
    {
      // noop
    }

    /// <summary>
    /// Creates the information for a subprogram.
    /// </summary>
    /// <param name="subprogramName">Subprogram name</param>
    /// <param name="subprogramLineNb">Line number</param>
    /// <param name="subprogramKind">Subprogram kind</param>
    public SubprogramInfo(string subprogramName, string subprogramLineNb, string subprogramKind)
    {
      this.subprogramName    = subprogramName;
      this.subprogramLineNb  = subprogramLineNb;
      this.subprogramKind    = subprogramKind;
    }
  }
}
