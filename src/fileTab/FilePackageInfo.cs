using System.IO;

namespace fileTab
{
  /// <summary>
  /// The Ada file open in the main window.
  /// </summary>
  public class FilePackageInfo
  {
    public string FileWithoutExtension;
    public string FileDirectory;
    /// <summary>
    /// Where the parser writes NAME.subprograms and the generator its test drivers.
    /// </summary>
    public string LatestParsedDirectory;

    public FilePackageInfo(string fileName)
    {
      FileWithoutExtension  = Path.GetFileNameWithoutExtension(fileName);
      FileDirectory         = Path.GetDirectoryName(Path.GetFullPath(fileName));
      LatestParsedDirectory = FileDirectory;
    }
  }
}
