/*
 * Data contract for a named build version with its path, name and creation time, serialized with
 * an empty namespace and fixed member names.
 */
using System;
using System.Runtime.Serialization;

namespace Photomesh.API
{
  [DataContract(Namespace = "", Name = "BuildVersion")]

  [Serializable]
  public class BuildVersion
  {
    [DataMember(Name = "Path")]
    public string Path { get; set; }

    [DataMember(Name = "Name")]
    public string Name { get; set; }

    [DataMember(Name = "CreatedAt")]
    public DateTime CreatedAt { get; set; }
  }
}
