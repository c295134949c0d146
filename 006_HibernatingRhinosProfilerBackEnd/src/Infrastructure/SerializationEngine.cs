/*
 * Writes byte blocks into slots of a shared stream and reads objects back from those slots with
 * BinaryFormatter, keeping each slot's offset in a LocationOnFile. A Position of -1 marks a slot
 * not yet placed, and Serialize gives it the current stream offset. Deserialize always restores
 * the caller's stream position, even when reading throws.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure
{
    public class SerializationEngine
    {
        public void Serialize(Stream stream, LocationOnFile locationOnFile, byte[] bytes)
        {
            var position = stream.Position;
            // For a new slot the stream is left after Position plus Available, skipping the whole
            // slot. For an existing slot it returns to where it started.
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

            stream.Position = isNewSlot ? locationOnFile.Position + locationOnFile.Available : position;
        }

        public T Deserialize<T>(Stream stream, LocationOnFile locationOnFile)
        {
            var originalPos = stream.Position;
            try
            {
                stream.Position = locationOnFile.Position;
                var value = DeserializeBinary<T>(stream);
                // The slot keeps only a weak reference to the result, so the object can still be
                // collected.
                locationOnFile.WeakSessionReference = new WeakReference(value);
                return value;
            }
            finally
            {
                stream.Position = originalPos;
            }
        }

        private static T DeserializeBinary<T>(Stream stream)
        {
            var binaryFormatter = new BinaryFormatter();
            return (T)binaryFormatter.Deserialize(stream);
        }
    }
}
