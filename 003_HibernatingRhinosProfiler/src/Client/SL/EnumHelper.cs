using System;
using System.Collections.Generic;
using System.Linq;

namespace HibernatingRhinos.Profiler.Client.SL
{
	/// <summary>
	/// The named values of an enum, in declaration order.
	/// </summary>
	public static class EnumHelper
	{
		public static IEnumerable<T> GetValues<T>()
		{
			return typeof(T).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static)
				.Select(field => (T)field.GetValue(null));
		}
	}
}
