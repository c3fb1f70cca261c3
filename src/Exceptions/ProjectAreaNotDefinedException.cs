/*
 * Exception with no fields of its own, distinguished only by its type and optional message text.
 */
using System;

namespace Photomesh.API.Exceptions
{
  [Serializable]
  public class ProjectAreaNotDefinedException : Exception
  {
    public ProjectAreaNotDefinedException(string message) : base(message)
    {
    }

    public ProjectAreaNotDefinedException()
    {
    }

    /// <summary>
    /// Deserialization constructor matching the [Serializable] attribute.
    /// </summary>
    protected ProjectAreaNotDefinedException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
    }
  }
}
