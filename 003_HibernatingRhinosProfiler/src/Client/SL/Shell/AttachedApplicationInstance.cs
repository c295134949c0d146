/*
 * Identifies an attached application instance solely by its Guid, so equality and hash code both
 * come from Id.
 */
using System;

namespace HibernatingRhinos.Profiler.Client.SL.Shell
{
	public class AttachedApplicationInstance
	{
		public Guid Id
		{
			get; set;
		}

	    public override bool Equals(object obj)
	    {
			var that = obj as AttachedApplicationInstance;
			if (that == null)
				return false;
			return this.Id == that.Id;
	    }

	    public override int GetHashCode()
	    {
	        return Id.GetHashCode();
	    }
	}
}
