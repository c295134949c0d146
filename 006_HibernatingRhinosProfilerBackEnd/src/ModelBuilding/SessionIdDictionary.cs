/*
 * Groups session information into lists keyed by the session string inside each SessionId, with
 * entries kept in insertion order. A lookup tries that key first and falls back to any list that
 * holds an entry on the same thread. Inside a list, TimestampMatch picks the entry whose time span
 * covers the requested timestamp. Remove and ClearExcept drop a key once its list becomes empty,
 * and UpdateId moves a session to a new id by removing it and then adding it again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.ModelBuilding
{
	public class SessionIdDictionary
	{
	    private readonly IDictionary<string, IList<KeyValuePair<SessionId, SessionInformation>>> internalDictionaryBySessionId 
        = new Dictionary<string, IList<KeyValuePair<SessionId, SessionInformation>>>();

        public IEnumerable<SessionInformation> Sessions
	    {
            get
            {
                // Only the first entry of each non-empty list is reported, so later sessions under
                // the same key are not listed.
                return internalDictionaryBySessionId.Values.Where(x => x.Count > 0).Select(x => x[0].Value);
            }
	    }

	    public bool TryGetValue(SessionId id, out SessionInformation session)
		{
		    IList<KeyValuePair<SessionId, SessionInformation>> sessions;
            if(TryGetListInternal(id, out sessions) == false)
            {
                session = null;
                return false;
            }

            // LastOrDefault favours the most recently added match. When nothing matches, the
            // default pair's null Value makes this return false.
            var sessionInformation = sessions.LastOrDefault(x => TimestampMatch(id, x.Key));
		    session = sessionInformation.Value;
		    return session != null;
		}

        private bool TryGetListInternal(SessionId id, out IList<KeyValuePair<SessionId, SessionInformation>> list)
        {
            if (internalDictionaryBySessionId.TryGetValue(id.IdentifierId.SessionId, out list) == false)
            {
                // Used when the key is unknown: this takes the first list in any position that has
                // an entry on the same thread.
                list = internalDictionaryBySessionId.Values
                    .FirstOrDefault(x => x.Any(y => y.Key.IdentifierId.ThreadId == id.IdentifierId.ThreadId));
                if (list == null)
                {
                    return false;
                }
            }
            return true;
        }

	    public bool TryGetAutomaticallyGeneratedSession(SessionId id, out SessionInformation session)
	    {
            IList<KeyValuePair<SessionId, SessionInformation>> sessions;
            if(internalDictionaryBySessionId.TryGetValue(id.IdentifierId.SessionId,out sessions) == false)
            {
                session = null;
                return false;
            }
            // There is no thread fallback here, and the arguments are swapped, so the stored
            // entry's timestamp is tested against the requested id's range.
            var sessionInformation = sessions.FirstOrDefault(x => 
                x.Value.AutomaticallyGenerated &&
                TimestampMatch(x.Key,id));
            session = sessionInformation.Value;
	        return session != null;
	    }

		public void Add(SessionId id, SessionInformation information)
		{
		    IList<KeyValuePair<SessionId, SessionInformation>> list;
			if(internalDictionaryBySessionId.TryGetValue(id.IdentifierId.SessionId, out list) == false)
			{
			    list = new List<KeyValuePair<SessionId, SessionInformation>>();
				internalDictionaryBySessionId[id.IdentifierId.SessionId] = list;
			}
            list.Add(new KeyValuePair<SessionId, SessionInformation>(id, information));
		}

		public void Remove(SessionId id)
		{
            IList<KeyValuePair<SessionId, SessionInformation>> list;
		    if (TryGetListInternal(id, out list) == false)
		        return;

		    KeyValuePair<SessionId, SessionInformation> existing = list.FirstOrDefault(x => TimestampMatch(id, x.Key));
            list.Remove(existing);

            if (list.Count == 0)
                internalDictionaryBySessionId.Remove(id.IdentifierId.SessionId);
        }

        private static bool TimestampMatch(SessionId id, SessionId x)
        {
            // An entry on another thread always matches. For the same thread, an id at 10 matches
            // an entry that starts at 5 and ends at 12 or has no End, but not one that ends at 8.
            if (id.IdentifierId.ThreadId != x.IdentifierId.ThreadId)
                return true;

            return id.Timestamp >= x.Timestamp &&
                             (x.End.HasValue == false || x.End.Value >= id.Timestamp);
        }

        public void Clear()
		{
		    internalDictionaryBySessionId.Clear();
		}

		public bool TryGetOpenSessionOnSameThreadWaitingForChildSession(SessionId sessionId, out SessionInformation existingSession)
		{
            // Scans every list that has an entry on this thread and returns the first session in
            // those lists flagged WaitingForChildSession, whatever thread that session is on.
            existingSession = internalDictionaryBySessionId.Values.Where(x => x.Any(y => y.Key.IdentifierId.ThreadId == sessionId.IdentifierId.ThreadId))
                .SelectMany(x => x)
                .Select(x => x.Value)
				.FirstOrDefault(x => x.WaitingForChildSession);
			return existingSession != null;
		}
	    public void ClearExcept(Guid[] sessionIds)
	    {
            // ToArray takes a snapshot so that keys can be removed from the dictionary during the
            // loop.
            var values = internalDictionaryBySessionId.ToArray();
	        foreach (var value in values)
	        {
	            // i advances only when an entry is kept, because RemoveAt shifts the next entry
	            // into slot i.
	            for (int i = 0; i < value.Value.Count;)
	            {
	                if (sessionIds.Contains(value.Value[i].Value.Id))
	                {
	                    i++;
	                    continue;
	                }
	                value.Value.RemoveAt(i);
	            }
	            if (value.Value.Count > 0)
	                continue;

	            internalDictionaryBySessionId.Remove(value.Key);
	        }
	    }

	    public void UpdateId(SessionInformation session, SessionId id, Util.LimitedList<SqlStatement> recentStatements)
	    {
	        // The new SessionInformation is built from the old one and may be filed under a
	        // different key.
	        Remove(session.SessionId);
			Add(id, new SessionInformation(id, recentStatements, session));
	    }
	}
}
