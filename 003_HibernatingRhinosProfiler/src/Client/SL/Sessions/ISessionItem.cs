/*
 * Contract for a session entry in the client. It is a Caliburn.Micro conductor with a display
 * name. It exposes its session, its statements and their etag, its child polling screens, and
 * flags for selection, starring and separators.
 */
using System;
using System.Collections.Generic;
using Caliburn.Micro;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;
using HibernatingRhinos.Profiler.Client.SL.Statements;

namespace HibernatingRhinos.Profiler.Client.SL.Sessions
{
    public interface ISessionItem : IConductor, IParent, IHaveDisplayName
    {
        Guid Id { get; }
        SessionStatementsModel SessionStatements { get; }
        IObservableCollection<PollingScreen> Items { get; }
        int StatementsEtag { get; }
        IEnumerable<StatementSnapshot> GetStatements();
        /// <summary>
        /// Takes the list to remove from and returns a session item; which item is returned is left
        /// to implementations.
        /// </summary>
        ISessionItem RemoveFrom(IList<ISessionItem> items);
        bool IsSelected { get; set; }
        bool IsStarred { get; set; }
        bool CanStar { get; }
        bool FilteringSupported { get; }
        void SetStarColor(string color);
        bool HasSeparator { get; set; }
        Session Session { get; }
    }
}
