/*
 * Plain record of a module name, its Uri and an integer status.
 */
using System;

namespace Photomesh.API
{
  public class PortInfo
  {
    public string module;
    public Uri uri;
    public int status;
  }

}
