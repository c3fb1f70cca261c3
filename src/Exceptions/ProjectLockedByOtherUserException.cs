/*
 * Serializable exception holding nothing but the base message, so any detail must be put in the
 * message string.
 */
using System;

namespace Photomesh.API.Exceptions
{
  [Serializable]
  public class ProjectLockedByOtherUserException : Exception
  {
    public ProjectLockedByOtherUserException(string message) : base(message)
    {
    }

    public ProjectLockedByOtherUserException()
    {
    }

    /// <summary>
    /// Restores the exception from serialized data, for example after crossing an AppDomain.
    /// </summary>
    protected ProjectLockedByOtherUserException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
    }
  }
}
