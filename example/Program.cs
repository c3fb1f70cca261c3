/*
 * Runs a PhotoMesh project from the command line, taking a project path and optional photo
 * folders. It gets an API instance from Creator for the executable's own folder and sets HiddenUI,
 * then prints the ProjectNotOpenedException if GetStatus throws before New. It then creates the
 * project, loads the folders, subscribes a printer to OnBuildFinished and builds with the first
 * preset name. Last, it prints the status as indented JSON and the names of the build versions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Photomesh.API.Enums;
using Photomesh.API.Exceptions;
using Photomesh.API.Interfaces;

namespace Photomesh.API.Example
{
  /// <summary>
  /// Receives OnBuildFinished in this domain; its type must load from the host's folder too.
  /// </summary>
  public class BuildFinishedPrinter : MarshalByRefObject
  {
    public void OnBuildFinished(BuildResultEnum result, string msg, Dictionary<OutputTypeEnum, string> outputs)
    {
      Console.WriteLine("Build finished: " + result + ", " + msg);
      foreach (var output in outputs)
        Console.WriteLine("  " + output.Key + ": " + output.Value);
    }
  }

  class Program
  {
    static void Main(string[] args)
    {
      if (args.Length == 0)
      {
        Console.WriteLine("Usage: Example.exe <project.PhotoMeshXML> [photo folder ...]");
        return;
      }

      var photomesh = Creator.GetPhotomeshInstance(AppDomain.CurrentDomain.BaseDirectory);
      photomesh.Settings.HiddenUI = true;
      var project = photomesh.Project;
      try
      {
        project.GetStatus();
      }
      catch (ProjectNotOpenedException ex)
      {
        Console.WriteLine("Before New: " + ex.GetType().Name + ": " + ex.Message);
      }

      project.New(args[0]);
      // Folders repeated on the command line are loaded once, including ones that differ only in
      // letter case, as the tests show; with only the project path given, the array is empty.
      var folders = args.Skip(1).Select(f => new PhotosFolder { Folder = f }).Distinct(new PhotosFolderComparer()).ToArray();
      project.LoadPhotoFolders(folders);
      // The handler is attached before Build so that a finish reported during the build reaches
      // it.
      project.OnBuildFinished += new BuildFinishedPrinter().OnBuildFinished;
      // Throws IndexOutOfRangeException if the host reports no presets.
      project.Build(photomesh.GetPresetNames()[0]);

      Console.WriteLine(JsonConvert.SerializeObject(project.GetStatus(), Formatting.Indented));
      Console.WriteLine("Build versions: " + string.Join(", ", project.GetBuildVersions().Select(v => v.Name)));
    }
  }
}
