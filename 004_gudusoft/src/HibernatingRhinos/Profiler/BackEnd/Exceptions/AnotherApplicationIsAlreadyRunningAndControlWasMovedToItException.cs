/*
 * Defines a serializable exception type that adds no members of its own; its four constructors
 * only pass their arguments to Exception, so message and inner exception behave exactly as in the
 * base class.
 */
using System;
using System.Runtime.Serialization;

namespace HibernatingRhinos.Profiler.BackEnd.Exceptions
{
    [Serializable]
    internal class AnotherApplicationIsAlreadyRunningAndControlWasMovedToItException : Exception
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
        /// The runtime uses this constructor to rebuild the exception when it is deserialized.
        /// </summary>
        protected AnotherApplicationIsAlreadyRunningAndControlWasMovedToItException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
