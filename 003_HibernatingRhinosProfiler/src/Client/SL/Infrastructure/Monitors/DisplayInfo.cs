using System.Windows;

namespace HibernatingRhinos.Profiler.Client.SL.Infrastructure.Monitors
{
	/// <summary>
	/// One display: its size, its work area (without the task bar) and whether it is the primary one.
	/// </summary>
	public class DisplayInfo
	{
		public bool IsPrimary { get; set; }
		public double Width { get; set; }
		public double Height { get; set; }
		public Rect WorkArea { get; set; }
	}
}
