/*
 * Code-behind for a resource dictionary; its constructor adds nothing to the base
 * ResourceDictionary construction.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace HibernatingRhinos.Profiler.Client.SL.Resources.LinqToSql
{
	public partial class ColorsAndBrushes : ResourceDictionary
	{
		public ColorsAndBrushes()
		{
		}
	}
}
