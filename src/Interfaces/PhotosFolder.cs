/*
 * Data contract pairing a photo folder with a properties string, plus a comparer that decides
 * equality by folder alone. Two entries with the same folder and different properties count as
 * duplicates in any set or Distinct call using the comparer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace Photomesh.API.Interfaces
{
  [DataContract(Namespace = "", Name = "PhotosFolder")]
  [Serializable]
  public class PhotosFolder
  {
    [DataMember(Name = "Folder")]
    public string Folder { get; set; }

    [DataMember(Name = "Properties")]
    public string Properties { get; set; }
  }

  /// <summary>
  /// Compares only Folder, ignoring case under the invariant culture, so "C:\Photos" and
  /// "c:\photos" match.
  /// </summary>
  public class PhotosFolderComparer : IEqualityComparer<PhotosFolder>
  {

    public bool Equals(PhotosFolder x, PhotosFolder y)
    {
      // x and x.Folder must be non-null; a null y.Folder yields false.
      return x.Folder.Equals(y.Folder, StringComparison.InvariantCultureIgnoreCase);
    }

    public int GetHashCode(PhotosFolder obj)
    {
      // Null entries and null folders all hash to 0.
      if (obj == null || obj.Folder == null)
        return 0;
      // Uses the same case-insensitive comparer as Equals, so folders that compare equal also hash
      // equally.
      return StringComparer.InvariantCultureIgnoreCase.GetHashCode(obj.Folder);
    }
  }

}
