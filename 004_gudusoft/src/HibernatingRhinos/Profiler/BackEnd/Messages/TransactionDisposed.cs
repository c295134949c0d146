/*
 * Serializable transaction message with nothing beyond the base's URL, session id and stack trace.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
	[Serializable]
	class TransactionDisposed : TransactionMessageBase
	{
	}
}
