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

      Guid.NewGuid();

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
          var path = System.Reflection.Assembly.GetExecutingAssembly().CodeBase;
          // The proxy is created inside the new domain, and the call returns a remoting reference
          // to it.
          proxy = (Proxy)domain.CreateInstanceFromAndUnwrap(typeof(Proxy).Assembly.CodeBase, typeof(Proxy).FullName);
          proxy.RunPhotomesh(Path.Combine(PhotomeshInstalledPath, "Photomesh.exe"));
        }
        catch
        {

        }
      });

      // STA apartment is set before Start; it cannot be changed once the thread is running.
      th.SetApartmentState(ApartmentState.STA);
      th.Start();
      isCreated = true;

      while (isCreated)
      {
        try
        {
          // Polls every 50 ms for a named mutex "PhotomeshStarted". The loop ends only when this
          // call did not create it, which means another holder already owns the name.
          using (System.Threading.Mutex globalLock = new System.Threading.Mutex(true, "PhotomeshStarted", out bool created))
          {
            // if we created it (so it didn't exist before) release it immediately
            if (created)
              globalLock.ReleaseMutex();

            isCreated = created;

          }
        }
        catch { }
        Thread.Sleep(50);
      }

      // proxy must have been assigned by the worker thread by now, or this throws.
      lastInstance = (IPhotomesh)proxy.getApi();
      return lastInstance;
    }
  }
}
