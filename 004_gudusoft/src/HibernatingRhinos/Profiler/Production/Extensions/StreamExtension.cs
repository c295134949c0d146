/*
 * Reads a stream to its end in 16 KB chunks, setting each full chunk aside. It then copies those
 * chunks and the partial tail into one exact-size array; an empty stream yields an empty array.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace HibernatingRhinos.Profiler.Production.Extensions
{
	public static class StreamExtension
	{
		/// <summary>
		/// For example, 40,000 bytes fill two 16,384-byte chunks and leave 7,232 in the tail,
		/// giving a 40,000-byte result.
		/// </summary>
		public static byte[] ReadData(this Stream stream)
		{
			var buffers = new List<byte[]>();
			var buffer = new byte[16 * 1024];

			int bytesInBuffer = 0;
			int read;
			while ((read = stream.Read(buffer, bytesInBuffer, buffer.Length - bytesInBuffer)) != 0)
			{
				bytesInBuffer += read;
				if (bytesInBuffer == buffer.Length)
				{
					buffers.Add(buffer);
					buffer = new byte[16 * 1024];
					bytesInBuffer = 0;
				}
			}
			int total = buffers.Sum(x => x.Length) + bytesInBuffer;
			var final = new byte[total];

			int pos = 0;
			foreach (var b in buffers)
			{
				Buffer.BlockCopy(b, 0, final, pos, b.Length);
				pos += b.Length;
			}

			Buffer.BlockCopy(buffer, 0, final, pos, bytesInBuffer);

			return final;
		}
	}
}
