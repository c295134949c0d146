/*
 * Serializable transaction message that adds the isolation level as text and a DTC flag.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
	[Serializable]
	class TransactionBegan : TransactionMessageBase
	{
		public string IsolationLevel { get; set; }
		public bool IsDtcTransaction { get; set; }
	}
}
