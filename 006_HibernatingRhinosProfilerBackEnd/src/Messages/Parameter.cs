using System;
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Infrastructure;

namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
	/// <summary>
	/// One statement parameter as logged: its name, value and, where the log gives it, its type
	/// (e.g. "String (4000)"). The where-clause analysis fills the column it is compared with.
	/// </summary>
	[Serializable]
	public class Parameter
	{
		private static readonly Regex TypeAndSize = new Regex(@"^\s*(\w+)\s*(?:\(\s*(-?\d+)\s*\))?", RegexOptions.Compiled);

		public Parameter(string name, string value, string type = null, string dialect = null)
		{
			Name = name;
			Value = value;
			Type = type;
			Dialect = dialect;
		}

		public string Name { get; set; }
		public string Value { get; set; }
		public string Type { get; set; }
		public string Dialect { get; set; }

		/// <summary>
		/// The type of the column this parameter is compared with, when the schema is known.
		/// </summary>
		public SqlType ColumnType { get; set; }
		public string AssociateColumn { get; set; }
		public string AssociateTable { get; set; }

		/// <summary>
		/// Describes the mismatch between the parameter's type and its column's type, or null when
		/// they agree or either is unknown. A unicode parameter against a non-unicode column (or
		/// the reverse) and a parameter longer than its column are mismatches. With
		/// <paramref name="sizeMatters"/> false only the kind of type is compared.
		/// </summary>
		public string IsColumnTypeMismatch(bool sizeMatters)
		{
			if (ColumnType == null || string.IsNullOrEmpty(ColumnType.Type) || string.IsNullOrEmpty(Type))
				return null;
			var match = TypeAndSize.Match(Type);
			if (match.Success == false)
				return null;
			var parameterType = match.Groups[1].Value.ToLowerInvariant();
			var columnType = ColumnType.Type.ToLowerInvariant();
			var column = AssociateColumn ?? Name;

			bool parameterIsUnicode = parameterType == "string" || parameterType == "stringfixedlength" || parameterType.StartsWith("n");
			bool parameterIsAnsi = parameterType == "ansistring" || parameterType == "ansistringfixedlength" || parameterType == "varchar" || parameterType == "char";
			bool columnIsUnicode = columnType.StartsWith("nvarchar") || columnType.StartsWith("nchar") || columnType.StartsWith("ntext");
			bool columnIsAnsi = columnType.StartsWith("varchar") || columnType.StartsWith("char") || columnType.StartsWith("text");

			if ((parameterIsUnicode && columnIsAnsi) || (parameterIsAnsi && columnIsUnicode))
				return column + " (" + Type + " vs. " + ColumnType.Type + ")";

			if (sizeMatters && (parameterIsUnicode || parameterIsAnsi) && ColumnType.Length > 0 && match.Groups[2].Success)
			{
				int size;
				if (int.TryParse(match.Groups[2].Value, out size) && size > ColumnType.Length)
					return column + " (" + Type + " vs. " + ColumnType.Type + "(" + ColumnType.Length + "))";
			}
			return null;
		}

		public override bool Equals(object obj)
		{
			var other = obj as Parameter;
			return other != null && other.Name == Name && other.Value == Value && other.Type == Type;
		}

		public override int GetHashCode()
		{
			unchecked
			{
				return ((Name != null ? Name.GetHashCode() : 0) * 397) ^ (Value != null ? Value.GetHashCode() : 0);
			}
		}

		public override string ToString()
		{
			return Name + " = " + Value;
		}
	}
}
