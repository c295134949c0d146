using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace HibernatingRhinos.Profiler.Client.Util
{
	/// <summary>
	/// Reads and writes a named alternate data stream of a file ("file:stream"). On Windows that is an NTFS
	/// stream of the file; file systems without streams (Linux) keep it as a file named "file:stream" beside it.
	/// </summary>
	public static class AlternativeDataStreamFileUtil
	{
		private const uint GenericRead = 0x80000000;
		private const uint GenericWrite = 0x40000000;
		private const uint OpenExisting = 3;
		private const uint CreateAlways = 2;

		[DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		private static extern SafeFileHandle CreateFile(string name, uint access, uint share, IntPtr security, uint creationDisposition, uint flags, IntPtr template);

		public static void Write(byte[] data, string filePath, string streamName)
		{
			using (var stream = Open(filePath, streamName, true))
			{
				stream.Write(data, 0, data.Length);
			}
		}

		public static byte[] ReadBytes(string filePath, string streamName)
		{
			using (var stream = Open(filePath, streamName, false))
			using (var memory = new MemoryStream())
			{
				stream.CopyTo(memory);
				return memory.ToArray();
			}
		}

		private static Stream Open(string filePath, string streamName, bool write)
		{
			var path = filePath + ":" + streamName;
			if (Environment.OSVersion.Platform != PlatformID.Win32NT)
				return write ? File.Create(path) : File.OpenRead(path);
			var handle = CreateFile(path, write ? GenericWrite : GenericRead, 0, IntPtr.Zero, write ? CreateAlways : OpenExisting, 0, IntPtr.Zero);
			if (handle.IsInvalid)
				throw new IOException("Could not open " + path, new Win32Exception(Marshal.GetLastWin32Error()));
			return new FileStream(handle, write ? FileAccess.Write : FileAccess.Read);
		}
	}
}
