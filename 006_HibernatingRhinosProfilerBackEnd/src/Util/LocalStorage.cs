using System;

namespace HibernatingRhinos.Profiler.BackEnd.Util
{
	/// <summary>
	/// Per-thread values: each connection is read on its own thread, so the application last
	/// attached on a connection is the one reported detached when that connection closes.
	/// </summary>
	public static class LocalStorage
	{
		[ThreadStatic]
		private static Guid attachedApplicationId;

		public static Guid AttachedApplicationId
		{
			get { return attachedApplicationId; }
			set { attachedApplicationId = value; }
		}
	}
}
