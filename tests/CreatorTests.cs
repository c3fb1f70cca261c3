/*
 * Drives Creator end to end: a second call with the same folder must return the very same
 * instance, and GetStatus must throw until New opens a project. A build from PointCloud to
 * Texturing must report Success with an OBJ output to a listener, record progress for those three
 * steps, and make as many fusers as the pool limit of 3. The test then checks that build versions
 * accumulate, that passing true gives an instance with no open project, and that a missing folder
 * fails with FileNotFoundException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Photomesh.API.Enums;
using Photomesh.API.Exceptions;
using Photomesh.API.Interfaces;
using Xunit;

namespace Photomesh.API.Tests
{
  /// <summary>
  /// Derives from MarshalByRefObject so the host calls this very object, and the fields set by the
  /// callback can be read here after Build returns.
  /// </summary>
  public class BuildFinishedListener : MarshalByRefObject
  {
    public BuildResultEnum? Result;
    public Dictionary<OutputTypeEnum, string> Outputs;

    public void OnBuildFinished(BuildResultEnum result, string msg, Dictionary<OutputTypeEnum, string> outputs)
    {
      Result = result;
      Outputs = outputs;
    }
  }

  public class CreatorTests
  {
    [Fact]
    public void DrivesAProjectInTheHostDomain()
    {
      var folder = AppDomain.CurrentDomain.BaseDirectory;
      var photomesh = Creator.GetPhotomeshInstance(folder);
      Assert.Same(photomesh, Creator.GetPhotomeshInstance(folder));

      var project = photomesh.Project;
      Assert.Throws<ProjectNotOpenedException>(() => project.GetStatus());

      var listener = new BuildFinishedListener();
      project.OnBuildFinished += listener.OnBuildFinished;
      var projectPath = Path.Combine(folder, "test.PhotoMeshXML");
      project.New(projectPath);
      photomesh.Build.SetMaxPoolFusers(3);
      project.LoadPhotoFolders(new[] { new PhotosFolder { Folder = "/photos" } });
      project.Build("Default", StepEnum.PointCloud, StepEnum.Texturing);

      Assert.Equal(BuildResultEnum.Success, listener.Result);
      Assert.Contains(OutputTypeEnum.OBJ, listener.Outputs.Keys);
      var status = project.GetStatus();
      Assert.Equal(projectPath, status.ProjectPath);
      Assert.Equal(BuildStateEnum.ReviewMode, status.BuildStatus);
      // Keys are sorted before comparing because dictionary order is not part of the check; the
      // range PointCloud to Texturing yields ModelCreation between them.
      Assert.Equal(new[] { StepEnum.PointCloud, StepEnum.ModelCreation, StepEnum.Texturing }, status.BuildProgress.Keys.OrderBy(s => s).ToArray());
      Assert.Equal(3, ((Fuser[])photomesh.Build.Fusers()).Length);

      project.NewBuildVersion(true, "Build_2");
      // Build_1 is the version that New creates, and Build_2 is appended after it.
      Assert.Equal(new[] { "Build_1", "Build_2" }, project.GetBuildVersions().Select(v => v.Name));

      var again = Creator.GetPhotomeshInstance(folder, true);
      Assert.Throws<ProjectNotOpenedException>(() => again.Project.GetStatus());

      var missing = Task.Run(() => Creator.GetPhotomeshInstance(Path.Combine(folder, "missing"), true));
      // If the call does not end within 10 seconds, Wait returns false instead of throwing, and
      // the assertion fails.
      var error = Assert.Throws<AggregateException>(() => missing.Wait(10000));
      Assert.IsType<FileNotFoundException>(error.InnerException);
    }
  }
}
