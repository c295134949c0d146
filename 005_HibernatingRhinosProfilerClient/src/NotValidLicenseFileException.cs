using System;
using HibernatingRhinos.Profiler.Client.Host;
using Rhino.Licensing;

namespace HibernatingRhinos.Profiler.Client
{
	/// <summary>
	/// The license file is not a license for this profiler.
	/// </summary>
	[Serializable]
	public class NotValidLicenseFileException : RhinoLicensingException
	{
		public NotValidLicenseFileException()
		{
		}

		public NotValidLicenseFileException(string message)
			: base(message)
		{
		}

		public LicenseInfo LicenseInfo { get; set; }

		/// <summary>
		/// Thrown with only the validation result, the message is the result's error.
		/// </summary>
		public override string Message
		{
			get { return LicenseInfo != null && LicenseInfo.ErrorMessage != null ? LicenseInfo.ErrorMessage : base.Message; }
		}
	}
}
