/*
 * Describes one stack frame by namespace, type, method, file, line and column, and gives it value
 * equality over those fields. Setting FullFilename also fills Filename with the bare file name, or
 * with the whole value when the path cannot be parsed. FileExists returns a value that was set
 * explicitly, or else checks the disk.
 */
using System;
using System.Diagnostics;
using IOPath = System.IO.Path;
using IOFile = System.IO.File;

namespace HibernatingRhinos.Profiler.Appender.StackTraces
{
	[Serializable]
	[DebuggerDisplay("{Namespace} {Type} {Method} {Line}:{Column}")]
	public class StackTraceFrame : IEquatable<StackTraceFrame>
	{
		string fullFilename;
		bool? fileExists;

		public string Type { get; set; }
		public int Line { get; set; }
		public int Column { get; set; }
		public string Filename { get; set; }
		public string Method { get; set; }
		public string Namespace { get; set; }

		public string FullTypeName
		{
			get { return Namespace + "." + Type; }
		}

		public bool FileExists
		{
			get
			{
				if (!fileExists.HasValue)
				{
					// With no full path and no value set, this reports false without touching the
					// disk. The result of a disk check is not cached, so every read checks again.
					if (fullFilename == null)
						return false;

					return IOFile.Exists(FullFilename);
				}

				return fileExists.Value;
			}

			set { fileExists = value; }
		}

		public string FullFilename
		{
			get { return fullFilename; }
			set
			{
				fullFilename = value;

				try
				{
					Filename = IOPath.GetFileName(value);
				}
				catch (ArgumentException)
				{
					// Characters that are invalid in a path can make GetFileName throw
					// ArgumentException; the raw value then serves as Filename.
					Filename = value;
				}
			}
		}

		public bool Equals(StackTraceFrame other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			// fileExists is not compared, so frames that differ only in FileExists are equal.
			return Equals(other.fullFilename, fullFilename)
				   && Equals(other.Type, Type)
				   && other.Line == Line
				   && other.Column == Column
				   && Equals(other.Filename, Filename)
				   && Equals(other.Method, Method)
				   && Equals(other.Namespace, Namespace);
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			var other = obj as StackTraceFrame;
			if (other == null)
				return false;
			return Equals(other);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// Hashes the same fields that Equals compares, counting nulls as 0, so equal
				// frames get equal hashes.
				int result = (fullFilename != null ? fullFilename.GetHashCode() : 0);
				result = (result*397) ^ (Type != null ? Type.GetHashCode() : 0);
				result = (result*397) ^ Line;
				result = (result*397) ^ Column;
				result = (result*397) ^ (Filename != null ? Filename.GetHashCode() : 0);
				result = (result*397) ^ (Method != null ? Method.GetHashCode() : 0);
				result = (result*397) ^ (Namespace != null ? Namespace.GetHashCode() : 0);
				return result;
			}
		}
	}
}
