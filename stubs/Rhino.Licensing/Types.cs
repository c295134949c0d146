// Stand-in for Rhino.Licensing's licence types, invalidation reasons, exceptions and the discovery event
// arguments (the duplicate-licence discovery itself is a network broadcast and is not part of this stand-in).
using System;

namespace Rhino.Licensing
{
	public enum LicenseType
	{
		None,
		Trial,
		Standard,
		Personal,
		Floating,
		Subscription
	}

	public enum InvalidationType
	{
		CannotGetNewLicense
	}

	[Serializable]
	public class RhinoLicensingException : Exception
	{
		protected RhinoLicensingException()
		{
		}

		protected RhinoLicensingException(string message)
			: base(message)
		{
		}
	}

	[Serializable]
	public class LicenseNotFoundException : RhinoLicensingException
	{
	}

	[Serializable]
	public class LicenseFileNotFoundException : RhinoLicensingException
	{
	}

	[Serializable]
	public class FloatingLicenseNotAvialableException : RhinoLicensingException
	{
	}
}

namespace Rhino.Licensing.Discovery
{
	public class DiscoveryHost
	{
		public class ClientDiscoveredEventArgs : EventArgs
		{
			public Guid UserId { get; }
			public string MachineName { get; }
			public string UserName { get; }
		}
	}
}
