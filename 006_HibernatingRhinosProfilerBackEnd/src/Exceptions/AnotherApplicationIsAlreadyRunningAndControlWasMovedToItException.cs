/*
 * Defines a serializable exception type with the four usual constructors: one with no arguments,
 * one taking a message, one taking a message and an inner exception, and the protected
 * serialization constructor.
 */
using System;
using System.Runtime.Serialization;

namespace HibernatingRhinos.Profiler.BackEnd.Exceptions
{
  [Serializable]
  public class AnotherApplicationIsAlreadyRunningAndControlWasMovedToItException : Exception
  {
    public AnotherApplicationIsAlreadyRunningAndControlWasMovedToItException()
    {
    }

    public AnotherApplicationIsAlreadyRunningAndControlWasMovedToItException(string message) : base(message)
    {
    }

    public AnotherApplicationIsAlreadyRunningAndControlWasMovedToItException(string message, Exception inner) : base(message, inner)
    {
    }

    /// <summary>
    /// Lets formatter-based deserialization rebuild the [Serializable] type; it only hands info and
    /// context on to Exception.
    /// </summary>
    protected AnotherApplicationIsAlreadyRunningAndControlWasMovedToItException(
        SerializationInfo info,
        StreamingContext context) : base(info, context)
    {
    }
  }
}
