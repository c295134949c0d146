/*
 * Describes one session's slot in a file: offset (-1 until placed), bytes used, bytes reserved,
 * owner id and a weak link to the live object.
 */
using System;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure
{
	public class LocationOnFile
	{
		private const int SectorSize = 64 * 1024; // 64Kb

		public Guid SessionId;
		public long Position;
		public int Used;
		public int Available;
		public WeakReference WeakSessionReference;

		public LocationOnFile(int size)
		{
			Position = -1;
			// Rounds up to whole 64 KB sectors: 70,000 bytes reserves 131,072.
			Available = (size / (SectorSize) + (size % SectorSize == 0 ? 0 : 1)) * (SectorSize);
		}

		public void UpdateLocation(int usedBytes, Session session)
		{
			Used = usedBytes;
			SessionId = session.InternalId;
			WeakSessionReference = new WeakReference(session);
		}
	}
}
