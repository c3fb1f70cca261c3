using System;
using System.Reflection;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;
using System.Threading;
using System.IO;

namespace Photomesh.API.Interfaces
{
  public class Creator
  {
    private static IPhotomesh lastInstance { get; set; }

    /// <summary>
    /// Returns the cached instance unless forceCreateInstance is true; otherwise it starts the
    /// application in a new domain and waits for it.
    /// </summary>
    public static IPhotomesh GetPhotomeshInstance(string PhotomeshInstalledPath, bool forceCreateInstance = false)
    {
      if (forceCreateInstance == false && lastInstance != null)
        return lastInstance;


      Proxy proxy = null;
      Exception error = null;

      var isCreated = false;
      // The application runs on its own thread, because its entry point blocks for as long as it
      // runs.
      var th = new Thread(() =>
      {
        try
        {
          var appSetup = new AppDomainSetup();
          appSetup.ConfigurationFile = Path.Combine(PhotomeshInstalledPath, "PhotoMesh.exe.config");
          appSetup.ApplicationBase = PhotomeshInstalledPath;
          appSetup.PrivateBinPath = appSetup.ApplicationBase;

          // The new domain reuses this domain's evidence and is given an unrestricted permission
          // set.
          Evidence adevidence = AppDomain.CurrentDomain.Evidence;

          var domain = AppDomain.CreateDomain("MyDomain", adevidence, appSetup, new PermissionSet(PermissionState.Unrestricted));
          // The proxy is created inside the new domain, and the call returns a remoting reference
          // to it.
          proxy = (Proxy)domain.CreateInstanceFromAndUnwrap(typeof(Proxy).Assembly.CodeBase, typeof(Proxy).FullName);
          proxy.RunPhotomesh(Path.Combine(PhotomeshInstalledPath, "Photomesh.exe"));
        }
        catch (Exception ex)
        {
          error = ex;
        }
      });

      // STA apartment is set before Start; it cannot be changed once the thread is running.
      th.SetApartmentState(ApartmentState.STA);
      th.Start();
      isCreated = true;

      while (isCreated && error == null)
      {
        try
        {
          // Polls every 50 ms for a named mutex "PhotomeshStarted". The loop ends when this call did
          // not create it, which means another holder already owns the name, and the started
          // application hands out its API, or when the worker thread failed.
          using (System.Threading.Mutex globalLock = new System.Threading.Mutex(true, "PhotomeshStarted", out bool created))
          {
            // if we created it (so it didn't exist before) release it immediately
            if (created)
              globalLock.ReleaseMutex();

            isCreated = created || (object)proxy?.getApi() == null;

          }
        }
        catch { }
        Thread.Sleep(50);
      }

      if (error != null)
        throw error;
      lastInstance = (IPhotomesh)proxy.getApi();
      return lastInstance;
    }
  }
}
