// Stand-in for Rhino.Licensing's validators (AbstractLicenseValidator, StringLicenseValidator, LicenseValidator):
// a licence is an XML document signed with XML-DSig; it is valid only when its signature checks against the
// public key given and it has not expired. A floating licence needs a lease from a licence server, and the
// server always refuses.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;
using log4net;
using Rhino.Licensing.Discovery;

namespace Rhino.Licensing
{
	public abstract class AbstractLicenseValidator
	{
		protected static readonly ILog Logger = LogManager.GetLogger(typeof(LicenseValidator));

		private readonly string publicKey;
		private readonly string licenseServerUrl;
		private readonly Guid clientId;

		/// <summary>
		/// These events are never raised in this stub; Rhino.Licensing raises them when a licence
		/// can no longer be obtained and when discovery finds the licence in use elsewhere.
		/// </summary>
		public event Action<InvalidationType> LicenseInvalidated = delegate { };
		public event EventHandler<DiscoveryHost.ClientDiscoveredEventArgs> MultipleLicensesWereDiscovered = delegate { };

		protected AbstractLicenseValidator(string publicKey)
		{
			this.publicKey = publicKey;
			LicenseAttributes = new Dictionary<string, string>();
		}

		protected AbstractLicenseValidator(string publicKey, string licenseServerUrl, Guid clientId)
			: this(publicKey)
		{
			this.licenseServerUrl = licenseServerUrl;
			this.clientId = clientId;
		}

		protected abstract string License { get; set; }

		public DateTime ExpirationDate { get; private set; }
		public LicenseType LicenseType { get; private set; }
		public Guid UserId { get; private set; }
		public string Name { get; private set; }
		public string SubscriptionEndpoint { get; set; }
		public IDictionary<string, string> LicenseAttributes { get; private set; }

		public virtual void AssertValidLicense()
		{
			LicenseAttributes.Clear();
			if (IsLicenseValid())
			{
				if (LicenseType == LicenseType.Floating)
					LeaseLicenseFromServer();
				return;
			}
			throw new LicenseNotFoundException();
		}

		/// <summary>A floating licence is leased from the licence server; the server always refuses.</summary>
		private void LeaseLicenseFromServer()
		{
			Logger.WarnFormat("Could not lease a floating license from {0} for {1}", licenseServerUrl, clientId);
			throw new FloatingLicenseNotAvialableException();
		}

		public virtual void RemoveExistingLicense()
		{
		}

		/// <summary>No later re-checks (lease renewals) are made for this validator.</summary>
		public void DisableFutureChecks()
		{
		}

		private bool IsLicenseValid()
		{
			if (TryLoadingLicenseValuesFromValidatedXml() == false)
			{
				Logger.Warn("Failed validating license");
				return false;
			}
			Logger.InfoFormat("License expiration date is {0}", ExpirationDate);
			return DateTime.UtcNow < ExpirationDate;
		}

		private bool TryLoadingLicenseValuesFromValidatedXml()
		{
			try
			{
				var doc = new XmlDocument();
				doc.LoadXml(License);
				if (TryGetValidDocument(publicKey, doc) == false)
					return false;
				var license = doc.SelectSingleNode("/license");
				if (license == null)
					return false;
				UserId = new Guid(license.Attributes["id"].Value);
				ExpirationDate = DateTime.ParseExact(license.Attributes["expiration"].Value, "yyyy-MM-ddTHH:mm:ss.fffffff", CultureInfo.InvariantCulture);
				LicenseType = (LicenseType)Enum.Parse(typeof(LicenseType), license.Attributes["type"].Value);
				var name = license.SelectSingleNode("name");
				if (name == null)
					return false;
				Name = name.InnerText;
				foreach (XmlAttribute attribute in license.Attributes)
				{
					if (attribute.Name == "id" || attribute.Name == "expiration" || attribute.Name == "type")
						continue;
					LicenseAttributes[attribute.Name] = attribute.Value;
				}
				return true;
			}
			catch (RhinoLicensingException)
			{
				throw;
			}
			catch (Exception e)
			{
				Logger.Debug("Could not validate the license", e);
				return false;
			}
		}

		private static bool TryGetValidDocument(string licensePublicKey, XmlDocument doc)
		{
			var rsa = new RSACryptoServiceProvider();
			rsa.FromXmlString(licensePublicKey);
			var nsMgr = new XmlNamespaceManager(doc.NameTable);
			nsMgr.AddNamespace("sig", "http://www.w3.org/2000/09/xmldsig#");
			var signature = (XmlElement)doc.SelectSingleNode("//sig:Signature", nsMgr);
			if (signature == null)
				return false;
			var signedXml = new SignedXml(doc);
			signedXml.LoadXml(signature);
			return signedXml.CheckSignature(rsa);
		}
	}

	public class StringLicenseValidator : AbstractLicenseValidator
	{
		public StringLicenseValidator(string publicKey, string license)
			: base(publicKey)
		{
			License = license;
		}

		public StringLicenseValidator(string publicKey, string license, string licenseServerUrl, Guid clientId)
			: base(publicKey, licenseServerUrl, clientId)
		{
			License = license;
		}

		protected override string License { get; set; }
	}

	/// <summary>
	/// Only its assembly is used: LicensingService reads the public key resource from
	/// typeof(LicenseValidator).Assembly.
	/// </summary>
	public class LicenseValidator
	{
	}
}
