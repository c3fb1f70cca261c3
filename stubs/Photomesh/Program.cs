// Stand-in for the host application that Creator starts from its install folder: not the real
// desktop program, only a plain implementation of the API that keeps what it is given.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Photomesh.API;
using Photomesh.API.Enums;
using Photomesh.API.Exceptions;
using Photomesh.API.Interfaces;

namespace PhotoMesh.UI
{
  public class Program
  {
    public static IPhotomesh PhotomeshApi { get; private set; }

    static Mutex started;

    static void Main()
    {
      Thread.CurrentThread.IsBackground = true;
      PhotomeshApi = new Photomesh();
      started = new Mutex(true, "PhotomeshStarted");
      Thread.Sleep(Timeout.Infinite);
    }
  }

  class Photomesh : MarshalByRefObject, IPhotomesh
  {
    public Photomesh()
    {
      var build = new PhotomeshBuild();
      Build = build;
      Project = new PhotomeshProject(build);
    }

    public IProject Project { get; }
    public IBuild Build { get; }
    public ISettings Settings { get; } = new PhotomeshSettings();
    public string[] GetPresetNames() => new[] { "Default", "OrthophotoDSM", "3DModel" };
  }

  class PhotomeshSettings : MarshalByRefObject, ISettings
  {
    public bool HiddenUI { get; set; }
  }

  class PhotomeshBuild : MarshalByRefObject, IBuild
  {
    int maxPoolFusers;
    int maxAWSFusers;
    internal string configurationName;

    public int GetMaxPoolFusers() => maxPoolFusers;
    public void SetMaxPoolFusers(int maxPoolFusers) => this.maxPoolFusers = maxPoolFusers;
    public int GetMaxAWSFusers() => maxAWSFusers;
    public void SetMaxAWSFusers(int maxAWSFusers) => this.maxAWSFusers = maxAWSFusers;

    public object Fusers()
    {
      var fusers = new Fuser[maxPoolFusers];
      for (int i = 0; i < fusers.Length; i++)
        fusers[i] = new Fuser { Name = "Fuser" + (i + 1), Step = DBJob.Unknown, Version = "1.0" };
      return fusers;
    }

    public void AWSFuserStartupScript(string txtScript) { }
    public void AWSBuildConfigurationName(string buildConfigurationName) => configurationName = buildConfigurationName;
    public void AWSBuildConfigurationJsonPath(string buildConfigurationJson) { }
    public bool GetUseAWS() => maxAWSFusers > 0;
    public bool GetUsePool() => maxPoolFusers > 0;
    public string GetPoolFolder() => string.Empty;
  }

  class PhotomeshProject : MarshalByRefObject, IProject
  {
    readonly PhotomeshBuild build;
    string path;
    string buildName;
    string workingFolder;
    BuildStateEnum state;
    Dictionary<StepEnum, StepPercentStatus> progress = new Dictionary<StepEnum, StepPercentStatus>();
    readonly List<PhotosFolder> folders = new List<PhotosFolder>();
    readonly List<BuildVersion> versions = new List<BuildVersion>();

    public PhotomeshProject(PhotomeshBuild build)
    {
      this.build = build;
    }

    public ProjectStatus GetStatus()
    {
      if (path == null)
        throw new ProjectNotOpenedException("No project is open");
      return new ProjectStatus
      {
        PhotomeshVersion = GetVersion(),
        BuildStatus = state,
        ProjectPath = path,
        BuildName = buildName,
        BuildProgress = progress,
        WorkingFolder = workingFolder,
        MaxAWSFusers = build.GetMaxAWSFusers(),
        MaxPoolFusers = build.GetMaxPoolFusers(),
        AWSBuildConfigurationName = build.configurationName,
      };
    }

    public void New(string PhotomeshXmlPath)
    {
      path = PhotomeshXmlPath;
      state = BuildStateEnum.EditMode;
      progress = new Dictionary<StepEnum, StepPercentStatus>();
      folders.Clear();
      versions.Clear();
      NewBuildVersion(false, "Build_1");
    }

    public void Open(string PhotomeshXmlPath, bool forceUpgrade = false) => New(PhotomeshXmlPath);

    public void Build(string PresetFile, StepEnum BuildFrom = StepEnum.Auto, StepEnum BuildUntil = StepEnum.Output, double GPLimitForSFLS = 0, string WorkingFolder = null)
    {
      GetStatus();
      workingFolder = WorkingFolder ?? Path.GetDirectoryName(Path.GetFullPath(path));
      var from = BuildFrom == StepEnum.Auto ? StepEnum.DataPreparation : BuildFrom;
      for (var step = from; step <= BuildUntil; step++)
        progress[step] = new StepPercentStatus { PercentOfSuccess = 100 };
      state = BuildStateEnum.ReviewMode;
      var outputs = new Dictionary<OutputTypeEnum, string> { { OutputTypeEnum.OBJ, Path.Combine(workingFolder, buildName, "Output") } };
      OnBuildFinished?.Invoke(BuildResultEnum.Success, $"Built {PresetFile} from {from} to {BuildUntil} over {folders.Count} photo folder(s)", outputs);
    }

    public void NewBuildVersion(bool CopyAT, string BuildName)
    {
      buildName = BuildName;
      state = BuildStateEnum.EditMode;
      versions.Add(new BuildVersion { Name = BuildName, Path = Path.Combine(Path.GetDirectoryName(path), BuildName), CreatedAt = DateTime.Now });
    }

    public void CancelBuild() => state = BuildStateEnum.EditMode;
    public void Save() => OnSaveFinished?.Invoke(true, path);
    public void SetReconstructionArea(string PolygonWKT, string CoordinateSystemWKT = null) { }
    public void SetATArea(string PolygonWKT, string CoordinateSystemWKT = null) { }
    public void LoadPhotoFiles(string[] photos, string properties = "") { }
    public void LoadPhotosList(string photoListPath) { }
    public void LoadLidarFiles(string[] lidars, string WKT = "") { }
    public void ImportGCP(string gcpFileList) { }
    public void CloseProject() => path = null;
    public void LoadPhotoFolders(PhotosFolder[] photosFolderPath) => folders.AddRange(photosFolderPath);
    public void LoadPhotosFromVideo(string videoFullPath, double? focalLength35, TimeSpan? startTime = null, TimeSpan? endTime = null, TimeSpan? frameEvery = null, string properties = null) { }
    public object GetATReport() => null;
    public string GetATDetailedReport() => string.Empty;
    public Version GetVersion() => typeof(Program).Assembly.GetName().Version;
    public BuildVersion[] GetBuildVersions(string projectFolderPath = "") => versions.ToArray();
    public void LoadBuildVersion(string buildVersionName, bool saveCurrentBuild, bool forceUpgrade = false) => buildName = buildVersionName;
    public string GetRecentProjects() => path;

#pragma warning disable 67
    public event OnLogMessageDelegate OnLogMessage;
    public event OnProgressChangeDelegate OnProgressChange;
    public event OnProgressPercentDelegate OnProgress;
    public event OnBuildFinishedDelegate OnBuildFinished;
    public event OnNewBuildVersionFinishedDelegate OnNewBuildVersionFinished;
    public event OnSaveFinishedDelegate OnSaveFinished;
    public event OnLoadFinishedDelegate OnLoadFinished;
    public event OnLoadPhotosFinishedDelegate OnLoadPhotosFinished;
    public event OnStatusReportDelegate OnStatusReport;
    public event OnBuildFusersDelegate OnBuildFusersReport;
#pragma warning restore 67

    public void SetCommand(string CommandName) { }
    public string GetRestApiInfo() => string.Empty;
  }
}
