/*
 * Build states, written to JSON by name; zero has no member.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Photomesh.API.Enums
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum BuildStateEnum
  {
    EditMode = 1,
    ReviewMode = 2,
    Running = 3
  }
}
