using System.Data.Common;
#if NETCOREAPP2_1
using System.Data.Entity.Core.Common;
#endif
using HibernatingRhinos.Profiler.Appender.ProfiledDataAccess;

namespace HibernatingRhinos.Profiler.Appender.EntityFramework
{
	using System.Data.Common;

	/// <summary>
	/// Wraps a provider's command definition so that every command it creates is a profiled command
	/// reporting to the same appender.
	/// </summary>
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
			var command = inner.CreateCommand();
			return new ProfiledCommand(command, appender, DbReaderWrappingMode.ProfiledDataReader);
		}
	}
}
