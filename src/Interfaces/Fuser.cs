/*
 * Serializable record of one fuser: its name, the DBJob step it reports, a version string and a
 * PID value.
 */
using System;

namespace Photomesh.API.Interfaces
{
  [Serializable]
  public class Fuser
  {
    public string Name { get; set; }

    public DBJob Step { get; set; }

    public string Version { get; set; }

    public long PID { get; set; }
  }
}
