/*
 * Base for profiler filters: subclasses supply validity and a tooltip, and may narrow the
 * statement and session checks, which otherwise accept every snapshot. The active flag is
 * serialized, unlike IsValid and ToolTip.
 */
using System.Runtime.Serialization;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.Client.Model.Filtering;
using Newtonsoft.Json;

namespace HibernatingRhinos.Profiler.Filtering
{
	[System.Serializable]
	public abstract class AbstractFilter : IFilter
	{
		/// <summary>
		/// Filters start out active.
		/// </summary>
		private bool isActive = true;

		[JsonIgnore]
		public abstract bool IsValid { get; }

		[JsonIgnore]
		public abstract string ToolTip { get; }

		public virtual bool IsValidStatement(IFilterableStatementSnapshot snapshot)
		{
			return true;
		}

		public virtual bool IsValidSession(IFilterableSessionSnapshot snapshot)
		{
			return true;
		}

		public bool IsActive
		{
			get { return isActive; }
			set { isActive = value; }
		}

		public string IsActiveTooltip
		{
			get
			{
				// Names the action a toggle would take, so an active filter yields "Disable
				// filter".
				var verb = IsActive ? "Disable" : "Enable";
				return string.Format("{0} filter", verb);
			}
		}

		[OnDeserialized]
		public void OnDeserialized(StreamingContext sc)
		{
		}
	}
}
