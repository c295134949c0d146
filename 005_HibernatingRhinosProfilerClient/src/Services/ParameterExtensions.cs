using System;
using System.Globalization;
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.Client.Services
{
	public static class ParameterExtensions
	{
		/// <summary>
		/// The type name at the start of the logged type: "Int32" of "Int32 (0)", " [-[Int32 (0)]-]" or "Int32 (0:0:0)".
		/// </summary>
		private static readonly Regex LoggedTypeName = new Regex(@"\w+", RegexOptions.Compiled);

		/// <summary>
		/// The value to run the statement with again, read back from the logged text: NULL is a database null
		/// and 0x... a byte array, as the appender writes them; a number, boolean, date or GUID becomes the logged
		/// type (parsed in the invariant culture); anything else, or text that doesn't parse, is the text itself.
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
			try
			{
				switch (LoggedTypeName.Match(parameter.Type ?? string.Empty).Value)
				{
					case "Byte": return byte.Parse(value, CultureInfo.InvariantCulture);
					case "SByte": return sbyte.Parse(value, CultureInfo.InvariantCulture);
					case "Int16": return short.Parse(value, CultureInfo.InvariantCulture);
					case "UInt16": return ushort.Parse(value, CultureInfo.InvariantCulture);
					case "Int32": return int.Parse(value, CultureInfo.InvariantCulture);
					case "UInt32": return uint.Parse(value, CultureInfo.InvariantCulture);
					case "Int64": return long.Parse(value, CultureInfo.InvariantCulture);
					case "UInt64": return ulong.Parse(value, CultureInfo.InvariantCulture);
					case "Decimal":
					case "Currency":
					case "VarNumeric": return decimal.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture);
					case "Double": return double.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture);
					case "Single": return float.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture);
					case "Boolean": return bool.Parse(value);
					case "Date":
					case "DateTime":
					case "DateTime2": return DateTime.Parse(value, CultureInfo.InvariantCulture);
					case "DateTimeOffset": return DateTimeOffset.Parse(value, CultureInfo.InvariantCulture);
					case "Guid": return new Guid(value);
				}
			}
			catch (Exception e) when (e is FormatException || e is OverflowException)
			{
			}
			return value;
		}
	}
}
