/*
 * Declares the resource dictionary type; its constructor adds no logic.
 */
using System.Windows;

namespace HibernatingRhinos.Profiler.Client.SL.Resources.NHibernate
{
	public partial class ColorsAndBrushes : ResourceDictionary
	{
		public ColorsAndBrushes()
		{
		}
	}
}
