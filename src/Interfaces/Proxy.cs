/*
 * MarshalByRefObject, so Creator can create it inside another AppDomain and call it through a
 * remoting proxy. RunPhotomesh loads the executable and runs its entry point, blocking the calling
 * thread; getApi then reads the static PhotomeshApi property of PhotoMesh.UI.Program through
 * reflection. getApi needs RunPhotomesh to have loaded the assembly first.
 */
using System;
using System.IO;

using System.Reflection;


namespace Photomesh.API.Interfaces
{
  class Proxy : MarshalByRefObject
  {
    public Proxy()
    {
      // Hooked before any load so the main assembly's dependencies resolve from its folder.
      AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
    }

    private Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
    {
      // Maps a full name such as "Foo, Version=..." to "<basePath>\Foo.dll"; basePath is empty
      // until LoadFile runs, giving a relative path.
      return LoadFrom(Path.Combine(basePath, new AssemblyName(args.Name).Name + ".dll"));
    }

    string basePath = string.Empty;

    dynamic _photomesh = null;

    private object Photomesh
    {
      get
      {
        if (program == null)
          program = mainAssembly.GetType("PhotoMesh.UI.Program");

        // The value is cached only once non-null, so each call retries until the application has
        // set it; Creator polls this through getApi.
        if (_photomesh == null)
        {
          // GetValue(null) because the property is static.
          _photomesh = program.GetProperty("PhotomeshApi").GetValue(null);
        }

        return _photomesh;
      }
    }

    Type program = null;
    Assembly mainAssembly;

    public void LoadFile(string assemblyPath)
    {
      try
      {
        basePath = Path.GetDirectoryName(assemblyPath);
        // Sets basePath before loading, which the resolve handler relies on.
        mainAssembly = Assembly.LoadFile(assemblyPath);
      }
      catch (Exception)
      {
        throw;
      }
    }

    Assembly LoadFrom(string assembly)
    {
      try
      {
        return Assembly.LoadFrom(assembly);
      }
      catch (Exception)
      {
        // Returning null lets resolution fail normally instead of throwing inside the handler.
        return null;
      }
    }

    internal void RunPhotomesh(string photomeshExePath)
    {
      LoadFile(photomeshExePath);
      // Null is passed as the argument array, so the entry point must take no parameters; the call
      // returns only when it does.
      mainAssembly.EntryPoint.Invoke(null, null);
    }

    internal dynamic getApi()
    {
      return this.Photomesh;
    }
  }
}
