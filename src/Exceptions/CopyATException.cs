/*
 * Serializable exception that adds nothing to Exception beyond its three standard constructors.
 */
using System;

namespace Photomesh.API.Exceptions
{
  [Serializable]
  public class CopyATException : Exception
  {
    public CopyATException(string message) : base(message)
    {
    }

    public CopyATException()
    {
    }

    /// <summary>
    /// Required for deserializing the [Serializable] type.
    /// </summary>
    protected CopyATException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
    }
  }
}
