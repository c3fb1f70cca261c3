/*
 * Processing steps in pipeline order, written to JSON by name; IProject.Build starts from Auto
 * (-1) and stops after Output by default.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel;

namespace Photomesh.API.Enums
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum StepEnum
  {
    [DefaultValue(true), Description("Auto")]
    Auto = -1,

    [Description("Common Image Processing")]
    DataPreparation = 1,

    [Description("Camera Position")]
    Aerotriangulation = 2,

    [Description("Point Clouds")]
    PointCloud = 3,

    [Description("Model Creation")]
    ModelCreation = 4,

    [Description("Texturing")]
    Texturing = 5,

    /// <summary>
    /// The description text does not match the member name, so shown labels differ from serialized
    /// names.
    /// </summary>
    [Description("Merge Tiles")]
    Output = 6,
  }
}
