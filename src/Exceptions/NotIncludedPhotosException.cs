/*
 * Exception type carrying only a message, serializable through the attribute and the protected
 * constructor.
 */
using System;

namespace Photomesh.API.Exceptions
{
  [Serializable]
  public class NotIncludedPhotosException : Exception
  {
    public NotIncludedPhotosException(string message) : base(message)
    {
    }

    /// <summary>
    /// Uses the default Exception message.
    /// </summary>
    public NotIncludedPhotosException()
    {
    }

    protected NotIncludedPhotosException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
    }
  }
}
