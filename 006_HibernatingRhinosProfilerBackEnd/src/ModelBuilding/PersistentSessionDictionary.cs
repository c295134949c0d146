/*
 * Holds profiled sessions, keeping recently used ones in memory and moving older ones to a
 * temporary file-backed store; lookups load stored sessions back. In memory, sessions are indexed
 * by Guid and by the identifier string of their SessionId, and since several sessions can share
 * one string, a timestamp window picks among them. UpdateMru runs on each add and cache hit; once
 * more than 20 ids are tracked, the oldest session loses its event handlers, its event lists are
 * parked in a dictionary, and it is written to storage. Loading it back restores those events and
 * handlers. Every public method takes one shared lock, and nested calls rely on that lock being
 * reentrant.
 */
namespace HibernatingRhinos.Profiler.BackEnd.ModelBuilding
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Infrastructure;
    using Messages;
    using Util;

    public class PersistentSessionDictionary
    {
        /// <summary>
        /// Upper bound on the MRU list; the call that would make it 21 long evicts the oldest
        /// session.
        /// </summary>
        private const int NumberOfItemsToKeepInCache = 20;
        /// <summary>
        /// Created in the constructor and replaced by ResetStorage on Clear; receives sessions
        /// evicted from memory.
        /// </summary>
        private StreamStorage storage;
        /// <summary>
        /// Guards all state below; private helpers assume the caller already holds it.
        /// </summary>
        private readonly object Lock = new object();
        /// <summary>
        /// Parked event lists, keyed by session Guid and by each statement Guid in the same
        /// dictionary.
        /// </summary>
        private readonly IDictionary<Guid, IList<EventInformation>> events = new Dictionary<Guid, IList<EventInformation>>(); 

        /// <summary>
        /// The front holds the most recently used Guid; the back is the next to evict.
        /// </summary>
        private readonly LinkedList<Guid> mostRecentlyUsedSessions = new LinkedList<Guid>();

        private readonly IDictionary<Guid, SessionInformation> cacheById = new Dictionary<Guid, SessionInformation>();
        /// <summary>
        /// Keyed by SessionId.IdentifierId.SessionId; the list holds each cached session with that
        /// identifier string, and TimestampMatch picks one on lookup.
        /// </summary>
        private readonly IDictionary<string, IList<KeyValuePair<SessionId, SessionInformation>>> cacheBySessionId = new Dictionary<string, IList<KeyValuePair<SessionId, SessionInformation>>>();
        private readonly List<SessionId> sessionIdsOpenedSessionsWaitingForChildSession = new List<SessionId>();
        private readonly List<SessionId> sessionIdsAutomaticallyGeneratedOpenedSessions = new List<SessionId>();
        /// <summary>
        /// Guids of sessions added on each thread; both the dictionary and each per-thread list are
        /// created with a limit of 100.
        /// </summary>
        private readonly LimitedDictionary<string, LimitedList<Guid>> latestSessionsByThreadId = new LimitedDictionary<string, LimitedList<Guid>>(100);
        /// <summary>
        /// Handed to every session loaded back from storage.
        /// </summary>
        private readonly LimitedList<SqlStatement> recentStatements;
        private readonly ProfilerConfiguration profilerConfiguration;
        /// <summary>
        /// Guids marked by SaveClosedSessionGuid; their events are not parked when they are stored.
        /// </summary>
        private readonly IList<Guid> closedSessions = new List<Guid>();

        public PersistentSessionDictionary(LimitedList<SqlStatement> recentStatements, ProfilerConfiguration profilerConfiguration)
        {
            this.recentStatements = recentStatements;
            this.profilerConfiguration = profilerConfiguration;
            // profilerConfiguration must be set before this call, which asks it for a temp file
            // name.
            ResetStorage();
        }

        public bool TryGetValue(Guid sessionId, out SessionInformation sessionInformation)
        {
            lock (Lock)
            {
                if (cacheById.TryGetValue(sessionId, out sessionInformation))
                {
                    // A hit still passes through UpdateMru, which can evict a different session to
                    // storage.
                    UpdateMru(sessionInformation);
                    return true;
                }

                // On a miss the session is read from storage and rebuilt in memory with its events
                // restored.
                sessionInformation = storage.Retrieve(sessionId);
                if (sessionInformation != null)
                {
                    WorkWithSessionFromStorage(sessionInformation);
                    return true;
                }

                return false;
            }
        }

        public bool TryGetValue(SessionId sessionId, out SessionInformation sessionInformation)
        {
            lock (Lock)
            {
                // Matches on the identifier string and the time window; see TimestampMatch.
                if (TryGetFromCacheBySessionId(sessionId, out sessionInformation))
                {
                    UpdateMru(sessionInformation);
                    return true;
                }

                sessionInformation = storage.Retrieve(sessionId);
                if (sessionInformation != null)
                {
                    WorkWithSessionFromStorage(sessionInformation);
                    return true;
                }

                return false;
            }
        }

        public bool TryGetValueByThreadId(string threadId, out SessionInformation sessionInformation)
        {
            lock (Lock)
            {
                LimitedList<Guid> sessionsOnThisThread;
                latestSessionsByThreadId.TryGetValue(threadId, out sessionsOnThisThread);

                if (sessionsOnThisThread != null)
                {
                    // Returns the first Guid, in the list's own enumeration order, that still
                    // resolves through the cache or storage.
                    foreach (var sessionId in sessionsOnThisThread)
                    {
                        if (TryGetValue(sessionId, out sessionInformation))
                        {
                            return true;
                        }
                    }
                }

                sessionInformation = null;
                return false;
            }
        }

        public void Add(SessionId sessionId, SessionInformation information)
        {
            lock (Lock)
            {
                AddToLatestSessionsByThreadId(sessionId.IdentifierId.ThreadId, information.Id);
                AddToCache(sessionId, information);
                // May evict the oldest session if this pushes the MRU list past 20.
                UpdateMru(information);
                if (information.WaitingForChildSession)
                {
                    sessionIdsOpenedSessionsWaitingForChildSession.Add(information.SessionId);
                }
                if (information.AutomaticallyGenerated)
                {
                    sessionIdsAutomaticallyGeneratedOpenedSessions.Add(information.SessionId);
                }
            }
        }

        public void Clear()
        {
            lock (Lock)
            {
                cacheById.Clear();
                cacheBySessionId.Clear();
                events.Clear();
                sessionIdsOpenedSessionsWaitingForChildSession.Clear();
                sessionIdsAutomaticallyGeneratedOpenedSessions.Clear();
                latestSessionsByThreadId.Clear();
                mostRecentlyUsedSessions.Clear();
                closedSessions.Clear();
                // Disposes the old storage and opens a fresh temp file, so every stored session is
                // gone.
                ResetStorage();
            }
        }

        public void ClearExcept(Guid[] sessionIds)
        {
            lock (Lock)
            {
                // Loops over a snapshot of the keys so entries can be removed during the loop;
                // sessions held only in storage are not visited.
                foreach (var sessionId in cacheById.Keys.ToArray())
                {
                    if (sessionIds.Contains(sessionId))
                        continue;

                    SessionInformation information;
                    if (cacheById.TryGetValue(sessionId, out information))
                    {
                        cacheById.Remove(information.Id);
                        // Removes the whole identifier entry, including pairs of any other cached
                        // session sharing that identifier string.
                        cacheBySessionId.Remove(information.SessionId.IdentifierId.SessionId);
                        storage.Remove(information.Id, information.SessionId);
                        sessionIdsOpenedSessionsWaitingForChildSession.Remove(information.SessionId);
                        sessionIdsAutomaticallyGeneratedOpenedSessions.Remove(information.SessionId);
                        mostRecentlyUsedSessions.Remove(information.Id);
                        closedSessions.Remove(information.Id);

                        RemoveEventsAssociatedWithSession(information);
                    }

                }
            }
        }

        public void AddSessionWaitingForChildSession(SessionInformation information)
        {
            lock (Lock)
            {
                sessionIdsOpenedSessionsWaitingForChildSession.Add(information.SessionId);
            }
        }

        public void UpdateSessionIfStored(SessionInformation sessionInformation)
        {
            lock (Lock)
            {
                // Writes back only sessions already in storage; sessions held only in memory are
                // left as they are.
                if (storage.ContainsSession(sessionInformation)) 
                {
                    storage.Update(sessionInformation);
                }
            }
        }

        public bool TryGetOpenSessionOnSameThreadWaitingForChildSession(SessionId sessionId, out SessionInformation existingSession)
        {
            lock (Lock)
            {
                // Thread and identifier string must both match; the lookup below also applies
                // TimestampMatch, so a listed id can still give false.
                if (sessionIdsOpenedSessionsWaitingForChildSession.Any(id => id.IdentifierId.ThreadId == sessionId.IdentifierId.ThreadId &&
                                                                  id.IdentifierId.SessionId == sessionId.IdentifierId.SessionId))
                {
                    TryGetValue(sessionId, out existingSession);
                    return existingSession != null;
                }
                existingSession = null;
                return false;
            }
        }

        public IEnumerable<Guid> GetSessionsOnSameThread(string threadId)
        {
            lock (Lock)
            {
                LimitedList<Guid> sessionsInTheSameThread;
                if (latestSessionsByThreadId.TryGetValue(threadId, out sessionsInTheSameThread) == false)
                    return Enumerable.Empty<Guid>();
                return sessionsInTheSameThread;
            }
        }

        public void RemoveSessionWaitingForChildSession(SessionInformation information)
        {
            lock (Lock)
            {
                // Removes every entry with the same identifier and thread, not just one, and
                // ignores timestamps.
                sessionIdsOpenedSessionsWaitingForChildSession.RemoveAll(id => id.IdentifierId.SessionId == information.SessionId.IdentifierId.SessionId && id.IdentifierId.ThreadId == information.SessionId.IdentifierId.ThreadId);
            }
        }

        public bool TryGetAutomaticallyGeneratedSession(SessionId sessionId, out SessionInformation session)
        {
            lock (Lock)
            {
                // TimestampMatch is called with the argument sessionId first, so the time window
                // checked is the one from the stored id.
                if (sessionIdsAutomaticallyGeneratedOpenedSessions.Any(id => id.IdentifierId.SessionId == sessionId.IdentifierId.SessionId &&
                    TimestampMatch(sessionId, id)))
                {
                    TryGetValue(sessionId, out session);
                    return session != null;
                }
                session = null;
                return false;
            }
        }

        public void UpdateId(SessionInformation session, SessionId sessionId, LimitedList<SqlStatement> recentStatementsList)
        {
            lock (Lock)
            {
                SessionInformation oldSessionInformation;
                // This lookup may load the old session from storage and move it in the MRU list
                // before it is removed.
                if (TryGetValue(session.SessionId, out oldSessionInformation))
                {
                    // Removal covers cacheById, the whole identifier entry and storage; the MRU
                    // and waiting lists are not touched here. If the old Guid stays in the MRU
                    // list without a cacheById entry, UpdateMru drops it when it reaches the back.
                    cacheById.Remove(oldSessionInformation.Id);
                    cacheBySessionId.Remove(oldSessionInformation.SessionId.IdentifierId.SessionId);
                    storage.Remove(oldSessionInformation.Id, oldSessionInformation.SessionId);
                }
                SessionInformation newSessionInformation = new SessionInformation(sessionId, recentStatementsList, session);
                // Add registers the new session under its thread, in both caches, in the MRU list
                // and in the flag-based lists.
                Add(newSessionInformation.SessionId, newSessionInformation);
            }
        }

        public void SaveClosedSessionGuid(Guid sessionId)
        {
            lock (Lock)
            {
                // Takes effect only if called before the session is evicted; marking it later
                // leaves lists that were already parked in events.
                closedSessions.Add(sessionId);
            }
        }

        public void RemoveEventsAssociatedWithSession(SessionInformation sessionInformation)
        {
            lock (Lock)
            {
                // Statement lists are removed only when the session's own entry exists, matching
                // SaveSessionEvents, which writes them together.
                if (events.ContainsKey(sessionInformation.Id))
                {
                    events.Remove(sessionInformation.Id);
                    foreach (var sqlStatement in sessionInformation.Statements)
                    {
                        events.Remove(sqlStatement.Id);
                    }
                }
            }
        }

        private void ResetStorage()
        {
            // On the first call, from the constructor, storage is still null.
            if (storage != null)
            {
                storage.Dispose();
            }
            var file = profilerConfiguration.GetTempFileName();
            // DeleteOnClose has the OS delete the temp file once its handle closes; RandomAccess
            // hints that access jumps around the file.
            var fileStream = File.Create(file, 4096, FileOptions.RandomAccess | FileOptions.DeleteOnClose);
            storage = new StreamStorage(fileStream);
        }

        /// <summary>
        /// Used only for sessions read from storage, which is why events and the shared
        /// recent-statements list are restored here.
        /// </summary>
        private void WorkWithSessionFromStorage(SessionInformation sessionInformation)
        {
            AddToCache(sessionInformation.SessionId, sessionInformation);
            UpdateMru(sessionInformation);
            PrepareSessionToWork(sessionInformation);
        }

        private bool TryGetFromCacheBySessionId(SessionId sessionId, out SessionInformation sessionInformation)
        {
            IList<KeyValuePair<SessionId, SessionInformation>> list;

            if (TryGetListOfSessionsFromCacheBySessionId(sessionId, out list) == false)
            {
                sessionInformation = null;
                return false;
            }

            // LastOrDefault prefers the most recently added matching pair; when none match, the
            // default pair has a null Value and false is returned.
            var sessionInformationPairedWithIdKeyValuePair = list.LastOrDefault(x => TimestampMatch(sessionId, x.Key));
            sessionInformation = sessionInformationPairedWithIdKeyValuePair.Value;
            return sessionInformation != null;
        }

        private bool TryGetListOfSessionsFromCacheBySessionId(SessionId id, out IList<KeyValuePair<SessionId, SessionInformation>> list)
        {
            return cacheBySessionId.TryGetValue(id.IdentifierId.SessionId, out list);
        }

        private void AddToLatestSessionsByThreadId(string threadId, Guid id)
        {
            LimitedList<Guid> sessionsInTheSameThread;
            if (latestSessionsByThreadId.TryGetValue(threadId, out sessionsInTheSameThread) == false)
                sessionsInTheSameThread = new LimitedList<Guid>(100);
            sessionsInTheSameThread.Add(id);
            latestSessionsByThreadId.Set(threadId, sessionsInTheSameThread);
        }

        private void SaveSessionEvents(SessionInformation sessionInformation)
        {
            // Closed sessions get no parked events, so loading one back restores none.
            if(!closedSessions.Contains(sessionInformation.Id)) 
            {
                // A session stored again after being loaded already has entries, and
                // Dictionary.Add throws on an existing key, so the old entries are removed first.
                if (events.ContainsKey(sessionInformation.Id))
                {
                    events.Remove(sessionInformation.Id);
                    foreach (var sqlStatement in sessionInformation.Statements.Where(sqlStatement => events.ContainsKey(sqlStatement.Id)))
                    {
                        events.Remove(sqlStatement.Id);
                    }
                }

                // The session Guid and each statement Guid become sibling keys that
                // SetSessionEvents reads back.
                events.Add(sessionInformation.Id, sessionInformation.GetEvents());

                foreach (var sqlStatement in sessionInformation.Statements)
                {
                    events.Add(sqlStatement.Id, sqlStatement.GetEvents());
                }
            }
        }

        private void SetSessionEvents(SessionInformation sessionInformation)
        {
            IList<EventInformation> eventsInfo;
            // A missing entry leaves that session's or statement's events as they are.
            if (events.TryGetValue(sessionInformation.Id, out eventsInfo))
            {
                sessionInformation.SetEvents(eventsInfo);
            }

            IList<EventInformation> statementEventsInfo;
            foreach (var sqlStatement in sessionInformation.Statements)
            {
                if (events.TryGetValue(sqlStatement.Id, out statementEventsInfo))
                {
                    sqlStatement.SetEvents(statementEventsInfo);
                    // ValuesRefreshed is wired only for statements with parked events, while
                    // AlertsChanged is wired for every statement.
                    sqlStatement.Duration.ValuesRefreshed += sqlStatement.RaiseValuesRefreshed;
                }
                sqlStatement.AlertsChanged += sessionInformation.OneOfStatementsChanged;
            }
        }

        private void AddToCache(SessionId sessionId, SessionInformation sessionInformation)
        {
            AddToCacheById(sessionInformation);
            AddToCacheBySessionId(sessionId, sessionInformation);
        }

        private void AddToCacheBySessionId(SessionId sessionId, SessionInformation sessionInformation)
        {
            IList<KeyValuePair<SessionId, SessionInformation>> idSessionInformationPairs;
            if (cacheBySessionId.TryGetValue(sessionId.IdentifierId.SessionId, out idSessionInformationPairs) == false)
            {
                idSessionInformationPairs = new List<KeyValuePair<SessionId, SessionInformation>>();
                cacheBySessionId[sessionId.IdentifierId.SessionId] = idSessionInformationPairs;
            }
            idSessionInformationPairs.Add(new KeyValuePair<SessionId, SessionInformation>(sessionId,sessionInformation));
        }

        private void AddToCacheById(SessionInformation information)
        {
            // The indexer overwrites, so caching the same Guid twice keeps one entry.
            cacheById[information.Id] = information;
        }

        private void UpdateMru(SessionInformation sessionInformation)
        {
            // Removing the Guid first keeps it in the list only once, now at the front.
            mostRecentlyUsedSessions.Remove(sessionInformation.Id);
            mostRecentlyUsedSessions.AddFirst(sessionInformation.Id);
            // The list grows by at most one per call, so one removal below brings it back to 20.
            if (mostRecentlyUsedSessions.Count <= NumberOfItemsToKeepInCache)
                return ;

            var sessionToRemoveId = mostRecentlyUsedSessions.Last.Value;
            SessionInformation sessionToRemoveInformation;
            // If the oldest id is not in cacheById it is dropped from the MRU list, and nothing is
            // evicted on this call.
            if (cacheById.TryGetValue(sessionToRemoveId, out sessionToRemoveInformation) == false)
            {
                mostRecentlyUsedSessions.RemoveLast();
                return;
            }

            // Handlers are detached before the caches drop the session; StoreSession detaches them
            // again before saving.
            sessionToRemoveInformation.DetachEventsRelatedToSession();
            foreach (var sqlStatement in sessionToRemoveInformation.Statements)
            {
                sqlStatement.DetachEventsRelatedToStatement();
            }

            cacheById.Remove(sessionToRemoveInformation.Id);
            // Only this session's pair is removed; the entry goes when no other session shares
            // that identifier.
            IList<KeyValuePair<SessionId, SessionInformation>> pairs;
            if (TryGetListOfSessionsFromCacheBySessionId(sessionToRemoveInformation.SessionId, out pairs))
            {
                foreach (var pair in pairs.Where(p => p.Value.Id == sessionToRemoveInformation.Id).ToList())
                    pairs.Remove(pair);
                if (pairs.Count == 0)
                    cacheBySessionId.Remove(sessionToRemoveInformation.SessionId.IdentifierId.SessionId);
            }
            // The session leaves memory before StoreSession parks its events and writes it out.
            mostRecentlyUsedSessions.RemoveLast();
            StoreSession(sessionToRemoveInformation);
        }

        private void PrepareSessionToWork(SessionInformation sessionInformation)
        {
            SetSessionEvents(sessionInformation);
            // Every session loaded from storage gets the list that was passed to the constructor.
            sessionInformation.RecentStatements = recentStatements;
        }

        /// <summary>
        /// Sessions on different threads always match. On the same thread, id must fall inside x's
        /// window: with x from 10 to 20, id 15 or 20 matches but 9 or 25 does not, and with no End
        /// any id from 10 on matches.
        /// </summary>
        private static bool TimestampMatch(SessionId id, SessionId x)
        {
            if (id.IdentifierId.ThreadId != x.IdentifierId.ThreadId)
            {
                return true;
            }

            return id.Timestamp >= x.Timestamp &&
                   (x.End.HasValue == false || x.End.Value >= id.Timestamp);
        }

        private void StoreSession(SessionInformation sessionInformation)
        {
                sessionInformation.DetachEventsRelatedToSession();
                foreach (var sqlStatement in sessionInformation.Statements)
                {
                    sqlStatement.DetachEventsRelatedToStatement();
                }

                // Event lists are parked before the session goes to storage, and SetSessionEvents
                // puts them back when it is loaded.
                SaveSessionEvents(sessionInformation);
                storage.Store(sessionInformation);
           
        }
    }
}
