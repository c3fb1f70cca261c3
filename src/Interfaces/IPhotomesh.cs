/*
 * Root API object exposing the project, build and settings interfaces plus preset names.
 */
using System.Security.Permissions;
namespace Photomesh.API.Interfaces
{
  public interface IPhotomesh
  {
    IProject Project { get; }
    IBuild Build { get; }
    ISettings Settings { get; }
    string[] GetPresetNames();
  }
}
