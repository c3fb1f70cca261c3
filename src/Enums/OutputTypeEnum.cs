/*
 * Flags enum of output formats, combinable with bitwise OR; StringEnumConverter writes a
 * combination as comma-separated names.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace Photomesh.API.Enums
{
  [JsonConverter(typeof(StringEnumConverter))]
  [Flags]
  public enum OutputTypeEnum
  {
    XPL3 = 0x1,
    DAE = 0x2,
    OBJ = 0x4,
    OSGB = 0x8,
    CityBuilder = 0x10,
    Cesium = 0x20,
    LAS = 0x40,
    I3S = 0x80,
    /// <summary>
    /// Bits 0x100 and 0x200 are not used by any member, so the raster outputs start at 0x400.
    /// </summary>
    Orthophoto = 0x400,
    DSM = 0x800,
    DTM = 0x1000,
  }
}
