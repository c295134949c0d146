using Caliburn.Micro;

namespace HibernatingRhinos.Profiler.Client.Infrastructure
{
	/// <summary>
	/// A list item with a display name that can be marked selected.
	/// </summary>
	public class SelectionBase : PropertyChangedBase
	{
		private string displayName;
		private bool isSelected;

		public string DisplayName
		{
			get { return displayName; }
			set
			{
				displayName = value;
				NotifyOfPropertyChange(() => DisplayName);
			}
		}

		public virtual bool IsSelected
		{
			get { return isSelected; }
			set
			{
				isSelected = value;
				NotifyOfPropertyChange(() => IsSelected);
			}
		}
	}
}
