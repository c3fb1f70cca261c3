/*
 * Plain exception type with message, parameterless and serialization constructors and nothing
 * else.
 */
using System;

namespace Photomesh.API.Exceptions
{
  [Serializable]
  public class ProjectNotOpenedException : Exception
  {
    public ProjectNotOpenedException(string message) : base(message)
    {
    }

    public ProjectNotOpenedException()
    {
    }

    /// <summary>
    /// Needed so the [Serializable] type can be deserialized.
    /// </summary>
    protected ProjectNotOpenedException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
    }
  }
}
