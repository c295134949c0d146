using System;
using System.Windows;
using Caliburn.Micro;

namespace HibernatingRhinos.Profiler.Client.SL.CaliburnInfrastructure
{
	/// <summary>
	/// Names the view type of a model, e.g. [View(typeof(SessionView))]; with a Context it applies
	/// to that display context only.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
	public class ViewAttribute : Attribute, IViewStrategy
	{
		private readonly Type viewType;

		public ViewAttribute(Type viewType)
		{
			this.viewType = viewType;
		}

		public object Context { get; set; }

		public bool Matches(object context)
		{
			return Equals(Context, context);
		}

		public UIElement Locate(Type modelType, DependencyObject displayLocation, object context)
		{
			return ViewLocator.GetOrCreateViewType(viewType);
		}
	}
}
