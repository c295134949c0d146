/*
 * Wraps a provider's command definition so each command it creates comes back as a ProfiledCommand
 * that reports to the given appender and wraps its data readers.
 */
using System.Data.Common;
using HibernatingRhinos.Profiler.Appender.ProfiledDataAccess;

namespace HibernatingRhinos.Profiler.Appender.EntityFramework
{
	public class ProfiledDbCommandDefinition : DbCommandDefinition
	{
		private readonly DbCommandDefinition inner;
		private readonly IDbAppender appender;

		public ProfiledDbCommandDefinition(DbCommandDefinition inner, IDbAppender appender)
		{
			this.inner = inner;
			this.appender = appender;
		}

		public override DbCommand CreateCommand()
		{
			var realProfilerDbCommand = inner.CreateCommand();
			return new ProfiledCommand(realProfilerDbCommand, appender, DbReaderWrappingMode.ProfiledDataReader);
		}
	}
}
