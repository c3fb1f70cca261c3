namespace Photomesh.API.Interfaces
{
  public interface ISettings
  {
    /// <summary>
    /// Hides the application's user interface when set.
    /// </summary>
    bool HiddenUI { get; set; }
    
  }
}
