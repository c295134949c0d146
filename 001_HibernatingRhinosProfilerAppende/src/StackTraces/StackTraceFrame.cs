/*
 * Holds one stack frame's location (namespace, type, method, file, line, column) with value
 * equality over those fields. Assigning the full path also fills in the short file name, and file
 * existence is either assigned or checked on disk.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace HibernatingRhinos.Profiler.Appender.StackTraces
{
	[Serializable]
	[DebuggerDisplay("{Namespace} {Type} {Method} {Line}:{Column}")]
	public class StackTraceFrame : IEquatable<StackTraceFrame>
	{
		string? fullFilename;
		bool? fileExists;

		public string? Type { get; set; }
		public int Line { get; set; }
		public int Column { get; set; }
		public string? Filename { get; set; }
		public string? Method { get; set; }
		public string? Namespace { get; set; }
		/// <summary>
		/// A null Namespace concatenates as empty, so a frame with only Type "Foo" gives ".Foo".
		/// </summary>
		public string FullTypeName
		{
			get
			{
				return Namespace + "." + Type;
			}
		}
		/// <summary>
		/// Until a value is assigned, each read checks the disk again and nothing is cached; with
		/// no full path it reports false.
		/// </summary>
		public bool FileExists
		{
			get
			{
				if (!fileExists.HasValue)
				{
					if (fullFilename == null)
						return false;
					return File.Exists(FullFilename);
				}
				return fileExists.Value;
			}
			set { fileExists = value; }
		}

		public string? FullFilename
		{
			get { return fullFilename; }
			// Filename becomes the last path segment, so "src/A.cs" gives "A.cs"; if GetFileName
			// rejects the path, the whole value is used instead.
			set
			{
				fullFilename = value;
				try
				{
					Filename = Path.GetFileName(value);
				}
				catch (ArgumentException)
				{
					Filename = value;
				}
			}
		}

		/// <summary>
		/// fileExists takes no part, so frames that differ only in an assigned existence flag
		/// compare equal; GetHashCode mixes the same seven values.
		/// </summary>
		public bool Equals(StackTraceFrame? other)
		{
			if (other == null)
				return false;
			if (ReferenceEquals(this, other))
				return true;
			return Equals(other.fullFilename, fullFilename) && Equals(other.Type, Type) && other.Line == Line && other.Column == Column && Equals(other.Filename, Filename) && Equals(other.Method, Method) && Equals(other.Namespace, Namespace);
		}

		public override bool Equals(object? obj)
		{
			if (obj is null)
				return false;
			if (ReferenceEquals(this, obj))
				return true;
			return obj is StackTraceFrame frame && Equals(frame);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				var result = (fullFilename != null ? fullFilename.GetHashCode() : 0);
				result = (result * 397) ^ (Type != null ? Type.GetHashCode() : 0);
				result = (result * 397) ^ Line;
				result = (result * 397) ^ Column;
				result = (result * 397) ^ (Filename != null ? Filename.GetHashCode() : 0);
				result = (result * 397) ^ (Method != null ? Method.GetHashCode() : 0);
				result = (result * 397) ^ (Namespace != null ? Namespace.GetHashCode() : 0);
				return result;
			}
		}
	}
}
