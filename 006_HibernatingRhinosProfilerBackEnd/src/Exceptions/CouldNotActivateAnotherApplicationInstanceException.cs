/*
 * Defines a serializable exception type with constructors for no arguments, a message, and a
 * message with an inner exception.
 */
using System;
using System.Runtime.Serialization;

namespace HibernatingRhinos.Profiler.BackEnd.Exceptions
{
  [Serializable]
  public class CouldNotActivateAnotherApplicationInstanceException : Exception
  {
    public CouldNotActivateAnotherApplicationInstanceException()
    {
    }

    public CouldNotActivateAnotherApplicationInstanceException(string message) : base(message)
    {
    }

    public CouldNotActivateAnotherApplicationInstanceException(string message, Exception inner) : base(message, inner)
    {
    }

    /// <summary>
    /// Formatter-based deserialization calls this; it passes info and context straight to
    /// Exception.
    /// </summary>
    protected CouldNotActivateAnotherApplicationInstanceException(
        SerializationInfo info,
        StreamingContext context) : base(info, context)
    {
    }
  }
}
