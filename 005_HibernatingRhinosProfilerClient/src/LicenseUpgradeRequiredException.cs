using System;
using Rhino.Licensing;

namespace HibernatingRhinos.Profiler.Client
{
	/// <summary>
	/// The license is valid, but not for this version of the profiler, or not for its updates.
	/// </summary>
	[Serializable]
	public class LicenseUpgradeRequiredException : RhinoLicensingException
	{
		public LicenseUpgradeRequiredException(string message)
			: base(message)
		{
		}
	}
}
