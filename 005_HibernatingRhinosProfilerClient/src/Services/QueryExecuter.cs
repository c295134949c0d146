/*
 * Runs a captured SQL statement against a database whose connection type is chosen at runtime, and
 * copies the results into a DataSet for display. Execute resolves the connection type by name,
 * loading it from an assembly file when one is given. It then opens the connection and runs the
 * statement with its captured parameters inside a transaction that is rolled back afterwards. One
 * DataTable is filled per result set. Failures are reported through GotError, which logs the
 * details and raises the Error event, and they end the run; GetDataReader first retries with the
 * formatted SQL.
 */
using System;
using System.Data;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.Client.Model;
using log4net;

namespace HibernatingRhinos.Profiler.Client.Services
{
	public class QueryExecuter
	{
		private static readonly ILog Logger = LogManager.GetLogger(typeof(QueryExecuter));
		/// <summary>
		/// Starting with an empty delegate lets GotError invoke it without a null check when no
		/// handler is subscribed.
		/// </summary>
		private Action<string, Exception> error = delegate { };

		public event Action<string, Exception> Error
		{
			add { error += value; }
			remove { error -= value; }
		}

		public DataSet Data
		{
			get;
			private set;
		}

		public StatementSnapshot Statement
		{
			get;
			private set;
		}

		public QueryExecuter(StatementSnapshot statement)
		{
			Statement = statement;
		}

		public void Execute(ConnectionInfo connectionInfo)
		{
			// Data is replaced before any check, so callers always see a non-null DataSet, which
			// is empty or partly filled if execution stops early.
			Data = new DataSet();
			if (Statement.CanExecuteQuery == false)
			{
				GotError("Only select statements can be executed.", null);
				return;
			}

			IDbConnection connection = null;
			try
			{
				if (string.IsNullOrEmpty(connectionInfo.ConnectionString))
				{
					GotError("Can not execute query when connection string is not valid.", null);
					return;
				}

				if (string.IsNullOrEmpty(connectionInfo.ConnectionTypeName))
				{
					GotError("Can not execute query when the connection type is not specified.", null);
					return;
				}

				Type connectionType = null;
				try
				{
					// A load exception is reported here without returning; connectionType stays
					// null, so the next check reports again and returns.
					connectionType = GetTypeForConnection(connectionInfo);
				}
				catch (Exception e)
				{
					GotError(string.Format("Could not load connection type: {0}. {1}", connectionInfo.ConnectionTypeName, e), null);
				}
				if (connectionType == null)
				{
					GotError("Could not find connection type: " + connectionInfo.ConnectionTypeName, null);
					return;
				}

				try
				{
					connection = (IDbConnection)Activator.CreateInstance(connectionType);
				}
				catch (Exception e)
				{
					GotError("Could not create an instance of " + connectionInfo.ConnectionTypeName, e);
					return;
				}

				try
				{
					connection.ConnectionString = connectionInfo.ConnectionString;
					connection.Open();
				}
				catch (Exception e)
				{
					GotError("Could not open connection", e);
					return;
				}

				// Running inside a transaction lets the statement's changes be rolled back once
				// the results are read.
				using (var transaction = connection.BeginTransaction())
				using (var command = connection.CreateCommand())
				{
					command.Transaction = transaction;
					command.CommandText = Statement.RawSql;
					if (Statement.Parameters != null)
					{
						foreach (var parameter in Statement.Parameters)
						{
							var p = command.CreateParameter();
							p.ParameterName = parameter.Name;
							p.Value = parameter.GetParameterValue();
							command.Parameters.Add(p);
						}
					}
					using (IDataReader reader = GetDataReader(command))
					{
						// A null reader means both the raw and formatted attempts failed and the
						// error has already been reported.
						if (reader == null)
							return;
						try
						{
							do
							{
								var dataTable = Data.Tables.Add();
								var schemaTable = reader.GetSchemaTable();
								foreach (DataRow col in schemaTable.Rows)
								{
									var name = (string)col["ColumnName"];
									// Duplicate column names are made unique by appending spaces;
									// for example, two "Id" columns become "Id" and "Id ".
									while (dataTable.Columns.Contains(name))
										name = name + " ";
									dataTable.Columns.Add(name);
								}
								// Each result set is capped at 500 rows; Read runs before the
								// count test, so at the cap one more row is consumed and not
								// stored.
								while (reader.Read() && dataTable.Rows.Count < 500)
								{
									var row = dataTable.NewRow();
									for (int i = 0; i < dataTable.Columns.Count; i++)
									{
										row[i] = FormatForDisplay(reader[i]);
									}
									dataTable.Rows.Add(row);
								}
							}
							while (reader.NextResult());
						}
						catch (Exception e)
						{
							GotError("Could not read data from statement", e);
							return;
						}
					}
					// Rollback undoes whatever the statement changed within this transaction.
					transaction.Rollback();
				}
			}
			catch (Exception e)
			{
				GotError("Error when executing statement", e);
			}
			finally
			{
				// Disposal in finally covers every path, including the early returns inside the
				// try.
				if (connection != null)
					connection.Dispose();
			}
		}

		private IDataReader GetDataReader(IDbCommand command)
		{
			try
			{
				return command.ExecuteReader();
			}
			catch (Exception e)
			{
				Logger.Info("Failed to execute query: " + Statement.RawSql, e);
				try
				{
					// If the raw SQL fails, the formatted SQL is tried on the same command with
					// the same parameters attached.
					command.CommandText = Statement.FormattedSql;
					return command.ExecuteReader();
				}
				catch (Exception)
				{
					Logger.Info("Failed to execute formatted query: " + Statement.FormattedSql, e);
					GotError("Error when executing statement", e);
					return null;
				}
			}
		}

		private void GotError(string message, Exception e)
		{
			var error = "Cannot execute a query. " + message;
			// Marshal.GetLastWin32Error gives the last error code set by a platform call on this
			// thread; it goes only into the logged text, not to handlers.
			var lastError = Marshal.GetLastWin32Error();

			error += Environment.NewLine + "Win32 Error: " + lastError;
			if (e != null)
				error += Environment.NewLine + e;

			Logger.Debug(error);

			// Handlers receive only the short message and exception, without the prefix or the
			// Win32 detail.
			this.error(message, e);
		}

		private static object FormatForDisplay(object o)
		{
			// Database nulls display as the text "NULL", byte arrays as hex (bytes 0x0A, 0xFF
			// become "0x0AFF"), and any other value is returned unchanged.
			if (o == DBNull.Value)
				return "NULL";
			var bytes = o as byte[];
			if (bytes != null)
			{
				var sb = new StringBuilder("0x");
				foreach (var b in bytes)
				{
					sb.Append(b.ToString("X2"));
				}
				return sb.ToString();
			}
			return o;
		}

		private static Type GetTypeForConnection(ConnectionInfo connectionInfo)
		{
			if (string.IsNullOrEmpty(connectionInfo.FullPathToAssembly))
			{
				// Without an assembly path, Type.GetType needs an assembly-qualified name unless
				// the type lives in the calling assembly or mscorlib.
				return Type.GetType(connectionInfo.ConnectionTypeName);
			}
			var assembly = Assembly.LoadFrom(connectionInfo.FullPathToAssembly);
			return assembly.GetType(connectionInfo.ConnectionTypeName);
		}
	}
}
