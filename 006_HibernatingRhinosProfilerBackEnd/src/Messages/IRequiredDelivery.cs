namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
	/// <summary>
	/// Marks a message that must be delivered even while the profiler is paused or busy, such as
	/// the attach and detach of a profiled application.
	/// </summary>
	public interface IRequiredDelivery
	{
	}
}
