/*
 * Immutable description of an available update whose constructor splits the dotted version string
 * into numeric parts, so it can be compared against a System.Version.
 */
using System;

namespace TellaLin.AppServer.Entities
{
  #region Using

  #endregion

  [Serializable]
  public class ServerUpdateInfo
  {
    #region Fields

    #endregion

    #region Properties

    public string Version { get; }

    public string DownloadUrl { get; }

    public string InfoUrl { get; }

    public int Build { get; }

    public int Major { get; }

    public int Minor { get; }

    public int Revision { get; }

    public string Application { get; }

    #endregion

    #region Constructors

    public ServerUpdateInfo(string applicationParam, string versionParam, string downloadUrlParam, string infoUrlParam)
    {
      Application = applicationParam;
      Version = versionParam;
      DownloadUrl = downloadUrlParam;
      InfoUrl = infoUrlParam;

      // Each dot-separated part goes through int.Parse: "2.5" gives Major 2, Minor 5, and Build
      // and Revision 0. Parts past the fourth are ignored. A null version throws at Split, and an
      // empty or non-numeric part throws FormatException.
      var parts = Version.Split('.');
      if (parts.Length >= 1)
        Major = int.Parse(parts[0]);

      if (parts.Length >= 2)
        Minor = int.Parse(parts[1]);

      if (parts.Length >= 3)
        Build = int.Parse(parts[2]);

      if (parts.Length >= 4)
        Revision = int.Parse(parts[3]);
    }

    #endregion

    #region Methos

    public int CompareTo(Version versionToCompare)
    {
      var majorCompare = Major.CompareTo(versionToCompare.Major);
      if (majorCompare != 0)
        return majorCompare;

      var minorCompare = Minor.CompareTo(versionToCompare.Minor);
      if (minorCompare != 0)
        return minorCompare;

      // Version reports -1 for an unset Build or Revision, and Math.Max treats that as 0, so "3.1"
      // compared with new Version(3, 1) returns 0.
      var buildCompare = Build.CompareTo(Math.Max(versionToCompare.Build, 0));
      if (buildCompare != 0)
        return buildCompare;

      return Revision.CompareTo(Math.Max(versionToCompare.Revision, 0));
    }

    #endregion
  }
}
