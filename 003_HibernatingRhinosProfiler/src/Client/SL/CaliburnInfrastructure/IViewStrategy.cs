using System;
using System.Windows;

namespace HibernatingRhinos.Profiler.Client.SL.CaliburnInfrastructure
{
	/// <summary>
	/// A model-declared way to find its view, used before the naming convention when it matches the
	/// display context.
	/// </summary>
	public interface IViewStrategy
	{
		bool Matches(object context);
		UIElement Locate(Type modelType, DependencyObject displayLocation, object context);
	}
}
