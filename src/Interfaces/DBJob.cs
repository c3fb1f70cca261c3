/*
 * Processing job markers, grouped in steps of 1000 with display keys resolved by
 * LocalizedDisplayNameAttribute; Fuser.Step reports one of them. There is no member for zero, so
 * default(DBJob) has no name.
 */
namespace Photomesh.API.Interfaces
{
  public enum DBJob
  {
    /// <summary>
    /// Sentinel outside the positive marker range.
    /// </summary>
    Unknown = -1,

    /// <summary>
    /// Several early matching markers share this key, so different jobs show the same label.
    /// </summary>
    [LocalizedDisplayName("BuildReport_StepName_PhotoProcessing")]
    MARKER_PROJECT_IMAGE_PROCESSING = 1000,

    [LocalizedDisplayName("BuildReport_StepName_LidarProcessing")]
    MARKER_LIDAR_CONVERT_TASK = 2000,

    [LocalizedDisplayName("BuildReport_StepName_PhotoProcessing")]
    MARKER_MATCH_GENERATE_TASKS = 3000,

    [LocalizedDisplayName("BuildReport_StepName_PhotoProcessing")]
    MARKER_MATCH_EXECUTE_TASK = 4000,

    [LocalizedDisplayName("BuildReport_StepName_PhotoProcessing")]
    MARKER_MATCH_GENERATE2_TASKS = 5000,

    [LocalizedDisplayName("BuildReport_StepName_PhotoProcessing")]
    MARKER_MATCH_EXECUTE2_TASK = 6000,

    [LocalizedDisplayName("BuildReport_StepName_AT")]
    MARKER_CALCULATE_CAMERA_POSITIONS = 7000,

    /// <summary>
    /// This key is plain text; when the resource lookup finds nothing,
    /// LocalizedDisplayNameAttribute shows the key itself, so this text appears as the label.
    /// </summary>
    [LocalizedDisplayName("Recalculate Aerotriangulation")]
    MARKER_REBUNDLE = 7500,

    [LocalizedDisplayName("BuildReport_StepName_ATMerge")]
    MARKER_PROJECT_BUNDLE_MERGE = 8000,

    [LocalizedDisplayName("BuildReport_StepName_CPT")]
    MARKER_CREATE_POINT_CLOUD = 9000,

    [LocalizedDisplayName("BuildReport_StepName_Model")]
    MARKER_CREATE_MESH_MODEL = 10000,

    [LocalizedDisplayName("BuildReport_StepName_Texture")]
    MARKER_TEXTURE_MESH_MODEL = 11000,

    /// <summary>
    /// Shares 12000 with MARKER_CONVERT, so both names parse to one value and converting 12000 back
    /// to a name cannot tell which was meant.
    /// </summary>
    [LocalizedDisplayName("BuildReport_StepName_Convert")]
    MARKER_CONVERT2 = 12000,

    /// <summary>
    /// Alias of MARKER_CONVERT2, with the same display key.
    /// </summary>
    [LocalizedDisplayName("BuildReport_StepName_Convert")]
    MARKER_CONVERT = 12000,

    [LocalizedDisplayName("BuildReport_StepName_Convert_TE4Web")]
    MARKER_CONVERT2_TE4Web = 13000,

    [LocalizedDisplayName("BuildReport_StepName_Convert_I3S")]
    MARKER_CONVERT2_I3S = 14000,

    [LocalizedDisplayName("BuildReport_StepName_PyramidModel")]
    MARKER_PROJECT_FINALIZE = 15000,

    [LocalizedDisplayName("BuildReport_StepName_PyramidTexture")]
    MARKER_PROJECT_TEXTURE_MESH = 16000,

    [LocalizedDisplayName("BuildReport_StepName_PyramidTop")]
    MARKER_PROJECT_PYRAMID_TOP = 17000,

    [LocalizedDisplayName("BuildReport_StepName_Floor_Generate_Tasks")]
    MARKER_FLOOR_GENERATE_TASKS = 18000,

    [LocalizedDisplayName("BuildReport_StepName_Execute_Task")]
    MARKER_FLOOR_EXECUTE_TASK = 19000,

    [LocalizedDisplayName("BuildReport_StepName_Convert_Floor")]
    MARKER_CONVERT_FLOOR = 20000,

    [LocalizedDisplayName("BuildReport_StepName_PyramidConvert")]
    MARKER_CONVERT_PYRAMID = 21000,

    [LocalizedDisplayName("BuildReport_StepName_PyramidConvert_TE4Web")]
    MARKER_CONVERT_PYRAMID_TE4Web = 22000,

    [LocalizedDisplayName("BuildReport_StepName_PyramidConvert_I3S")]
    MARKER_CONVERT_PYRAMID_I3S = 23000,

    [LocalizedDisplayName("BuildReport_StepName_ProjectConvert")]
    MARKER_CONVERT_PROJECT = 24000,

    [LocalizedDisplayName("BuildReport_StepName_OrthoAndDSM")]
    MARKER_ORTHO_GENERATE_IMAGE = 25000,

    /// <summary>
    /// Negative markers carry no display attribute, and their values do not follow declaration
    /// order: -6 comes before -5.
    /// </summary>
    MARKER_CONVERT_TILE = -2,
    MARKER_LIDAR_CONVERT_END_TASK_END = -4,
    MARKER_CREATE_TILE_CPT_TASK = -6,
    MARKER_CREATE_TILE_CPT_END = -5,
  }
}
