/*
 * Tracks the running instances of one attached application, keyed by Guid through
 * AttachedApplicationInstance equality. Registering an id already present, or unregistering an
 * absent one, does nothing. Removing the last instance drops this entry from the owning
 * ApplicationModel's list. Each change re-announces DisplayName and Details.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Caliburn.Micro;

namespace HibernatingRhinos.Profiler.Client.SL.Shell
{
	public class AttachedApplication : PropertyChangedBase
	{
		private readonly ApplicationModel applicationModel;

		public string Name
		{
			get; private set;
		}

		private readonly IList<AttachedApplicationInstance> registeredInstances = new List<AttachedApplicationInstance>();


		public AttachedApplication(ApplicationModel applicationModel, string name)
		{
			Name = name;
			this.applicationModel = applicationModel;
		}

		public string DisplayName
		{
			get
			{
				var displayName = Name;
				// A single instance shows the bare name; three instances give, for example,
				// Name[#3].
				if (registeredInstances.Count > 1)
					displayName += "[#" + registeredInstances.Count + "]";
				return displayName;
			}
		}

		public ICollection<AttachedApplicationInstance> Instances {
			get { return registeredInstances; }
		}

		public string Details
		{
			get
			{
				var builder = new StringBuilder();
				foreach (var registeredInstance in registeredInstances)
				{
					// Appends each instance's ToString with no separator between them.
					builder.Append(registeredInstance);
				}
				return builder.ToString();
			}
		}

		public void RegisterNewInstance(Guid instanceIdentifier)
		{
			// A fresh instance with the same Id compares equal, so Contains and Remove find the
			// stored one.
			var instance = new AttachedApplicationInstance
			{
				Id = instanceIdentifier
			};
			if (registeredInstances.Contains(instance))
				return;
			registeredInstances.Add(instance);
			RefreshDisplay();
		}

		public void UnregisterInstance(Guid instanceIdentifier)
		{
			var instance = new AttachedApplicationInstance
			{
				Id = instanceIdentifier
			};
			if (registeredInstances.Contains(instance) == false)
				return;
			registeredInstances.Remove(instance);
			if (registeredInstances.Count == 0)
			{
				applicationModel.AttachedApplications.Remove(this);
			}
			RefreshDisplay();
		}

		private void RefreshDisplay()
		{
			NotifyOfPropertyChange(() => DisplayName);
			NotifyOfPropertyChange(() => Details);
		}
	}
}
