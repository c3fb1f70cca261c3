/*
 * Build outcomes, written to JSON by member name rather than number; Failed holds zero, so an
 * unset value reads as Failed.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel;

namespace Photomesh.API.Enums
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum BuildResultEnum
  {
    [DefaultValue(true), Description("Success")]
    Success = 1,

    [Description("Finished with Errors")]
    FinishedWithErrors = 2,

    [Description("Cancelled")]
    Cancelled = 3,

    /// <summary>
    /// Zero is default(BuildResultEnum), even though the DefaultValue attribute sits on Success.
    /// </summary>
    [Description("Failed")]
    Failed = 0,
  }

}
