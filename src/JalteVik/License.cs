using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace JalteVik

{ // start namespace JalteVik

  /// <summary>
  /// Public fields and a parameterless constructor let XmlSerializer write and read this class.
  /// </summary>
  public class License
  {
    public string SignedFingerprint;
    public string Fingerprint;
    /// <summary>
    /// Serialise the license information.
    /// </summary>
    /// <param name="signedFingerprint">The signed fingerprint.</param>
    /// <param name="fingerprint">The fingerprint.</param>
    public static bool Save(string signedFingerprint, string fingerprint)
    {
      // Any failure while writing either file is turned into a false return instead of an
      // exception.
      try
      {
        License license = new License();
        license.SignedFingerprint=signedFingerprint;
        license.Fingerprint=fingerprint;

        // Create the serialiser
        var xs = new XmlSerializer(typeof(License));

        // Create the file
        using (var stream = File.Create(LicenseFilePath()))
        {
          // Serialise the object to the file
          xs.Serialize(stream, license);
        } // End of using file stream

        // Relative path, so this text file goes to the current working directory, not the install
        // folder used for the XML file.
        StreamWriter FileIn=new StreamWriter("license.txt");
        // The signed fingerprint is written between single quotes and followed by a full stop.
        FileIn.Write("'");
        FileIn.Write(signedFingerprint);
        FileIn.Write("'.");
        FileIn.Close();
        // True only after both the XML file and the text file have been written.
        return true;

      } // End of try
      catch (Exception)
      {
        return false;
      } // End of catch

    } // Save method
    
    /// <summary>
    /// Load the information from the License file.
    /// </summary>
    public bool Load()
    {
      // A missing, unreadable or malformed licence file makes this return false and leaves both
      // fields unchanged.
      try
      {
        License license;

        // Create the deserialiser
        var xs = new XmlSerializer(typeof(License));

        // Open the license file and read from it
        using (var stream = File.OpenRead(LicenseFilePath()))
        {
          license = (License) xs.Deserialize(stream);
        } // End of using file stream

        // Values are copied from the deserialised object into this instance, so the caller's
        // object holds the result.
        SignedFingerprint=license.SignedFingerprint;
        Fingerprint=license.Fingerprint;
        return true;
      } // End of try
      catch (Exception)
      {
        return false;
      } // End of catch
    } // End of Load method

    public static string LicenseFilePath()
    {
      // The licence file lives in the install folder held by mainForm.InstallPath.
      return WindowsFormsApplication2.mainForm.InstallPath + @"\license.xml";
    }

  } // end of License class
}// end namespace JalteVik
