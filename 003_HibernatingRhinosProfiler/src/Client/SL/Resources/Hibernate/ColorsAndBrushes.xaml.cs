/*
 * Code-behind for a XAML resource dictionary; its empty constructor adds no behaviour.
 */
using System.Windows;

namespace HibernatingRhinos.Profiler.Client.SL.Resources.Hibernate
{
	public partial class ColorsAndBrushes : ResourceDictionary
	{
		public ColorsAndBrushes()
		{
		}
	}
}
