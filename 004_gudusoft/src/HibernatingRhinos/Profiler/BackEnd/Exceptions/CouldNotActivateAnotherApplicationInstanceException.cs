/*
 * Another serializable exception with no members of its own: the standard four constructors
 * forward everything to Exception, including the protected one that restores the exception from
 * serialized data.
 */
using System;
using System.Runtime.Serialization;

namespace HibernatingRhinos.Profiler.BackEnd.Exceptions
{
    [Serializable]
    internal class CouldNotActivateAnotherApplicationInstanceException : Exception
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

        protected CouldNotActivateAnotherApplicationInstanceException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
