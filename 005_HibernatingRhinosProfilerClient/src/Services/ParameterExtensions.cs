using System;
using System.Globalization;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.Client.Services
{
	public static class ParameterExtensions
	{
		/// <summary>
		/// The value to run the statement with again, read back from the logged text: NULL is a database null
		/// and 0x... a byte array, as the appender writes them; anything else is the text itself.
		/// </summary>
		public static object GetParameterValue(this Parameter parameter)
		{
			var value = parameter.Value;
			if (value == null || value == "NULL")
				return DBNull.Value;
			if (value.StartsWith("0x", StringComparison.Ordinal) && value.Length % 2 == 0)
			{
				var bytes = new byte[(value.Length - 2) / 2];
				for (var i = 0; i < bytes.Length; i++)
				{
					if (byte.TryParse(value.Substring(2 + 2 * i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out bytes[i]) == false)
						return value;
				}
				return bytes;
			}
			return value;
		}
	}
}
