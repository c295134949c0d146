/*
 * Keeps BinaryFormatter-serialized sessions in one seekable, writable stream, found by internal
 * Guid or by session-id string. Store picks a slot, updates both maps, then writes through
 * SerializationEngine; Retrieve returns the live object while its weak reference holds, else reads
 * the slot back. Slots outgrown by a larger session move to a free list for later reuse.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters.Binary;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure
{
	internal class StreamStorage : IDisposable
	{
		private readonly Stream stream;
		private readonly LinkedList<LocationOnFile> freeList = new LinkedList<LocationOnFile>();
		private readonly IDictionary<Guid, LocationOnFile> sessionByIdToFilePointer = new Dictionary<Guid, LocationOnFile>();
		/// <summary>
		/// Store and Update keep this pointing at the same slot as the Guid map.
		/// </summary>
		private readonly IDictionary<string, LocationOnFile> sessionBySessionIdToFilePointer = new Dictionary<string, LocationOnFile>();
		private readonly SerializationEngine serializationEngine = new SerializationEngine();

		public StreamStorage(Stream stream)
		{
			this.stream = stream;
			if (!this.stream.CanSeek)
			{
				throw new ArgumentException("Cannot use a non seekable stream", "stream");
			}
			if (!this.stream.CanWrite)
			{
				throw new ArgumentException("Cannot use a non writable stream", "stream");
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void Store(Session session)
		{
			// The id entry is kept, so GetLocationOnFileAndUpdateFreeList can reuse or free the old slot.
			if(sessionByIdToFilePointer.ContainsKey(session.InternalId))
			{
				sessionBySessionIdToFilePointer.Remove(session.Id.SessionId);
			}
			var bytes = SerializeBinary(session);
			// Runs before the Guid map is overwritten, because it looks up the session's current
			// slot there.
			var locationToWriteTo = GetLocationOnFileAndUpdateFreeList(session.InternalId, bytes.Length);
			locationToWriteTo.UpdateLocation(bytes.Length, session);
			sessionByIdToFilePointer[session.InternalId] = locationToWriteTo;
			sessionBySessionIdToFilePointer[session.Id.SessionId] = locationToWriteTo;
			serializationEngine.Serialize(stream, locationToWriteTo, bytes);
		}

		private static byte[] SerializeBinary(Session session)
		{
			using (var ms = new MemoryStream())
			{
				var formatter = new BinaryFormatter();
				formatter.Serialize(ms, session);
				return ms.ToArray();
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public Session Retrieve(Guid sessionId)
		{
			LocationOnFile locationOnFile;
			if (sessionByIdToFilePointer.TryGetValue(sessionId, out locationOnFile) == false)
			{
				return null;
			}
			// Target is null once the collector has dropped the session; the slot is then
			// deserialized from the stream.
			var value = locationOnFile.WeakSessionReference.Target;
			if (value != null)
				return (Session)value;
			// Deserialize re-points the weak reference at the copy it reads.
			return serializationEngine.Deserialize<Session>(stream, locationOnFile);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public Session Retrieve(SessionIdHolder sessionId)
		{
			LocationOnFile locationOnFile;
			if (sessionBySessionIdToFilePointer.TryGetValue(sessionId.SessionId, out locationOnFile) == false)
			{
				return null;
			}
			var value = locationOnFile.WeakSessionReference.Target;
			if (value != null)
				return (Session)value;
			return serializationEngine.Deserialize<Session>(stream, locationOnFile);
		}

		private LocationOnFile GetLocationOnFileAndUpdateFreeList(Guid id, int size)
		{
			LocationOnFile value;
			if (sessionByIdToFilePointer.TryGetValue(id, out value))
			{
				// Strictly greater: 131,072 reserved bytes are kept for 100,000 but not for
				// exactly 131,072.
				if (value.Available > size)
				{
					return value;
				}
				SendToFreeList(value);
			}
			// First fit in list order, with the same strict comparison.
			var freeLocation = freeList.FirstOrDefault(x => x.Available > size);
			if (freeLocation != null)
			{
				freeList.Remove(freeLocation);
				return freeLocation;
			}

			// A fresh slot has Position -1, so it is appended at the current stream position with
			// rounded-up space.
			return new LocationOnFile(size);
		}

		private void SendToFreeList(LocationOnFile value)
		{
			// Position and Available stay, so a later Store can rewrite this space.
			sessionByIdToFilePointer.Remove(value.SessionId);
			value.SessionId = Guid.Empty;
			value.Used = 0;
			freeList.AddLast(value);
		}

		/// <summary>
		/// Synchronized like Store and Retrieve. The slot is not returned to the free list.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void Remove(Guid idToRemove, SessionIdHolder sessionIdToRemove)
		{
			sessionByIdToFilePointer.Remove(idToRemove);
			sessionBySessionIdToFilePointer.Remove(sessionIdToRemove.SessionId);
		}

		public bool ContainsSession(Session session)
		{
			return sessionByIdToFilePointer.ContainsKey(session.InternalId);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void Update(Session session)
		{
			// Unlike Store, drops the string key even when the Guid is not yet stored.
			sessionBySessionIdToFilePointer.Remove(session.Id.SessionId);
			Store(session);
		}

		/// <summary>
		/// Disposes the stream given to the constructor.
		/// </summary>
		public void Dispose()
		{
			stream.Dispose();
		}
	}
}
