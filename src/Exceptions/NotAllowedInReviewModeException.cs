/*
 * Plain serializable exception; its identity is its type, since it carries only a message.
 */
using System;

namespace Photomesh.API.Exceptions
{
  [Serializable]
  public class NotAllowedInReviewModeException : Exception
  {
    public NotAllowedInReviewModeException(string message) : base(message)
    {
    }

    public NotAllowedInReviewModeException()
    {
    }

    /// <summary>
    /// Deserialization constructor, letting the exception be marshalled across AppDomain
    /// boundaries.
    /// </summary>
    protected NotAllowedInReviewModeException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
    }
  }
}
