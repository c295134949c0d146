using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure
{
	internal class SerializationEngine
	{
		public void Serialize(Stream stream, LocationOnFile locationOnFile, byte[] bytes)
		{
			// A new slot takes the current end position, and a reused slot is overwritten in
			// place.
			var position = stream.Position;
			var isNewSlot = locationOnFile.Position == -1;
			if (isNewSlot)
			{
				locationOnFile.Position = stream.Position;
			}
			else
			{
				stream.Position = locationOnFile.Position;
			}

			stream.Write(bytes, 0, bytes.Length);
			// A new slot leaves the stream at the end of its reserved space, which is where the next
			// new slot will start; a reused slot restores the previous position.
			stream.Position = isNewSlot ? locationOnFile.Position + locationOnFile.Available : position;
		}

		public T Deserialize<T>(Stream stream, LocationOnFile locationOnFile)
		{
			// The write position is restored afterwards, otherwise the next new slot would be
			// placed in the middle of the file.
			var position = stream.Position;
			try
			{
				stream.Position = locationOnFile.Position;
				var value = DeserializeBinary<T>(stream);
				locationOnFile.WeakSessionReference = new WeakReference(value);
				return value;
			}
			finally
			{
				stream.Position = position;
			}
		}

		private static T DeserializeBinary<T>(Stream stream)
		{
			var formatter = new BinaryFormatter();
			return (T)formatter.Deserialize(stream);
		}
	}
}
