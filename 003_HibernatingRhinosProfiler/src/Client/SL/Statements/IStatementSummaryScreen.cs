/*
 * Caliburn.Micro screen that receives statement models through UpdateStatement.
 */
using Caliburn.Micro;
using HibernatingRhinos.Profiler.Client.Model.Statements;

namespace HibernatingRhinos.Profiler.Client.SL.Statements
{
    public interface IStatementSummaryScreen : IScreen
    {
        void UpdateStatement(IStatementModel model);
    }
}
