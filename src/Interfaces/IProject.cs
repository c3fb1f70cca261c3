/*
 * Project contract whose calls start work while results arrive through the events below, each
 * event typed by one of these delegates. Progress, status and build results use the shared enums
 * and the StepPercentStatus and ProjectStatus data types.
 */
using System;
using System.Collections.Generic;
using Photomesh.API.Enums;
using System.Security.Permissions;

namespace Photomesh.API.Interfaces
{
  public delegate void OnLogMessageDelegate(string jsonMessage);

  /// <summary>
  /// The status is passed as a raw int alongside tile and stage names.
  /// </summary>
  public delegate void OnProgressChangeDelegate(string tileName, string stage, int status);
  /// <summary>
  /// Per-step percentages keyed by StepEnum, the same dictionary shape as
  /// ProjectStatus.BuildProgress.
  /// </summary>
  public delegate void OnProgressPercentDelegate(Dictionary<StepEnum,StepPercentStatus> stepPercent);

  /// <summary>
  /// Outputs map each produced OutputTypeEnum format to a string, one entry per format key.
  /// </summary>
  public delegate void OnBuildFinishedDelegate(BuildResultEnum result, string msg, Dictionary<OutputTypeEnum, string> outputs);

  public delegate void OnNewBuildVersionFinishedDelegate(bool IsSuccess, string msg);

  public delegate void OnSaveFinishedDelegate(bool IsSuccess, string msg);

  public delegate void OnLoadFinishedDelegate(bool IsSuccess, string msg);
  public delegate void OnLoadPhotosFinishedDelegate(bool IsSuccess, string msg);

  public delegate void OnStatusReportDelegate(ProjectStatus status);

  /// <summary>
  /// Fusers arrive untyped, matching IBuild.Fusers.
  /// </summary>
  public delegate void OnBuildFusersDelegate(object fusers);

  public interface IProject
  {
    ProjectStatus GetStatus();

    void New(string PhotomeshXmlPath);
    void Open(string PhotomeshXmlPath, bool forceUpgrade = false);
    /// <summary>
    /// Interface defaults bind at the call site from this declaration: a bare Build(preset) runs
    /// from Auto through Output with a GP limit of 0 and a null working folder, whatever the
    /// implementation declares.
    /// </summary>
    void Build(string PresetFile,
      StepEnum BuildFrom = StepEnum.Auto,
      StepEnum BuildUntil = StepEnum.Output,
      double GPLimitForSFLS = 0,
      string WorkingFolder = null);
    void NewBuildVersion(bool CopyAT, string BuildName);
    void CancelBuild();
    void Save();
    /// <summary>
    /// The coordinate system is optional and defaults to null.
    /// </summary>
    void SetReconstructionArea(string PolygonWKT, string CoordinateSystemWKT = null);
    void SetATArea(string PolygonWKT, string CoordinateSystemWKT = null);
    /// <summary>
    /// Properties default to an empty string here but to null in LoadPhotosFromVideo.
    /// </summary>
    void LoadPhotoFiles(string[] photos, string properties = "");
    void LoadPhotosList(string photoListPath);
    void LoadLidarFiles(string[] lidars, string WKT = "");

    void ImportGCP(string gcpFileList);
    void CloseProject();
    void LoadPhotoFolders(PhotosFolder[] photosFolderPath);
    /// <summary>
    /// Start, end and frame interval are all optional nullable TimeSpans.
    /// </summary>
    void LoadPhotosFromVideo(string videoFullPath, double? focalLength35, TimeSpan? startTime = null, TimeSpan? endTime = null, TimeSpan? frameEvery = null, string properties = null);

    object GetATReport();

    string GetATDetailedReport();

    Version GetVersion();


    /// <summary>
    /// An empty folder path is the default argument.
    /// </summary>
    BuildVersion[] GetBuildVersions(string projectFolderPath = "");
    void LoadBuildVersion(string buildVersionName, bool saveCurrentBuild, bool forceUpgrade = false);

    string GetRecentProjects();

    event OnLogMessageDelegate OnLogMessage;
    event OnProgressChangeDelegate OnProgressChange;
    event OnProgressPercentDelegate OnProgress;

    event OnBuildFinishedDelegate OnBuildFinished;
    event OnNewBuildVersionFinishedDelegate OnNewBuildVersionFinished;

    event OnSaveFinishedDelegate OnSaveFinished;

    event OnLoadFinishedDelegate OnLoadFinished;
    event OnLoadPhotosFinishedDelegate OnLoadPhotosFinished;

    event OnStatusReportDelegate OnStatusReport;
    event OnBuildFusersDelegate OnBuildFusersReport;


    void SetCommand(string CommandName);

    string GetRestApiInfo();
  }
}
