using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Collections.Generic;
using JalteVik;

namespace JalteVik
{
  /// <summary>
  /// Contains the path and the name of the regression test
  /// </summary>
  public class RegressionItem
  {
    /// <summary>
    /// Public fields are what XmlSerializer saves and loads, so renaming one breaks existing files.
    /// </summary>
    public String Path;
    public String FileNameWithoutExtension;

    /// <summary>
    /// Subprograms to be analyzed in the current file.
    /// </summary>
    public List<Subprogram> Subprograms = new List<Subprogram>();
    /// <summary>
    /// Standard has no initial value, so it stays null unless it is set or loaded.
    /// </summary>
    public string Standard;
    /// <summary>
    /// Defaults to an empty string, but the four-argument constructor replaces it with whatever it
    /// is passed, even null.
    /// </summary>
    public string ExtraSwitches = "";

    /// <summary>
    /// Required for deserialization.
    /// </summary>
    public RegressionItem()
    {
      // noop
    }

    /// <summary>
    /// Creates a regression test item.
    /// </summary>
    /// <param name="path">Path of the file</param>
    /// <param name="fileNameWithoutExtension">File name without extension</param>
    /// <param name="standard">Standard</param>
    /// <param name="extraSwitches">Extra switches</param>
    public RegressionItem(String path, String fileNameWithoutExtension, string standard, string extraSwitches)
    {
      // Subprograms is not set here and starts as an empty list.
      this.Path                     = path;
      this.FileNameWithoutExtension = fileNameWithoutExtension;
      this.Standard                 = standard;
      this.ExtraSwitches            = extraSwitches;
    }
  }
}
