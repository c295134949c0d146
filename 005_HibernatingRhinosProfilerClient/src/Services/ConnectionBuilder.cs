/*
 * Creates an IDbConnection by reflection from a ConnectionInfo's type name and optional assembly
 * path, reporting every outcome as a Result instead of throwing. Missing input returns an error
 * Result at once. Exceptions while loading the type or creating the instance are caught and turned
 * into error Results. Callers test WasSuccessful, which holds only when a connection object was
 * created.
 */
using System;
using System.Data;
using System.Reflection;
using HibernatingRhinos.Profiler.Client.Model;
using log4net;

namespace HibernatingRhinos.Profiler.Client.Services
{
	public static class ConnectionBuilder
	{
		private static readonly ILog Log = LogManager.GetLogger(typeof(ConnectionBuilder));

		/// <summary>
		/// Without an assembly path, Type.GetType resolves the name itself; otherwise the assembly
		/// is loaded from that file. An unknown name yields null, which the caller reports as not
		/// found.
		/// </summary>
		private static Type GetTypeForConnection(ConnectionInfo connectionInfo)
		{
			if (string.IsNullOrEmpty(connectionInfo.FullPathToAssembly))
				return Type.GetType(connectionInfo.ConnectionTypeName);
			var assembly = Assembly.LoadFrom(connectionInfo.FullPathToAssembly);
			return assembly.GetType(connectionInfo.ConnectionTypeName);
		}

		public static Result BuildConnectionFromInfo(ConnectionInfo connectionInfo)
		{
			if (connectionInfo == null)
			{
				return new Result("Can not execute query when connection info is null.");
			}


			if (string.IsNullOrEmpty(connectionInfo.ConnectionString))
			{
				return new Result("Can not execute query when connection string is not valid.");
			}

			if (string.IsNullOrEmpty(connectionInfo.ConnectionTypeName))
			{
				return new Result("Can not execute query when the connection type is not specified.");
			}

			Type connectionType = null;
			try
			{
				connectionType = GetTypeForConnection(connectionInfo);
			}
			catch (Exception e)
			{
				// The message for a load failure embeds the full exception text, but Exception is
				// not set and nothing is logged.
				return new Result(string.Format("Could not load connection type: {0}. {1}"
					, connectionInfo.ConnectionTypeName, e.ToString()));
			}

			if (connectionType == null)
			{
				return new Result("Could not find connection type: " + connectionInfo.ConnectionTypeName);
			}

			try
			{
				// Activator needs a public parameterless constructor, and a type that is not an
				// IDbConnection fails the cast; both failures land in the general catch below.
				return new Result(((IDbConnection)Activator.CreateInstance(connectionType)));
			}
			catch (TypeInitializationException e)
			{
				Exception ex = e;
				// The Oracle case is detected by the exception's simple type name and exact
				// message; any other inner exception is logged and returned unchanged.
				if (e.InnerException != null &&
					e.InnerException.GetType().Name == "OracleException" &&
					e.InnerException.Message == "The provider is not compatible with the version of Oracle client")
				{
					var message = "OracleException: " + e.InnerException.Message + System.Environment.NewLine +
						"Fix instructions:" + System.Environment.NewLine +
						"1. Go to Oracle website and download the '64-bit Oracle Data Access Components (ODAC)'" + System.Environment.NewLine +
						"2. Install it." + System.Environment.NewLine +
						"3. Target the x64 platform in your project." + System.Environment.NewLine +
						"4. Replace all of the Oracle.DataAccess.dll references in your projects with the x64 version. Tip: You can use the 'odp.net.x64' nuget package.";
					// The original exception is kept as the inner exception of the new one.
					ex = new InvalidOperationException(message, e);
				}
				Log.Error(ex);
				return new Result("Could not create an instance of " + connectionInfo.ConnectionTypeName)
				{
					Exception = ex
				};
			}
			catch (Exception e)
			{
				Log.Error(e);
				return new Result("Could not create an instance of " + connectionInfo.ConnectionTypeName)
				{
					Exception = e
				};
			}
		}

		/// <summary>
		/// Holds either an error or a connection, depending on which constructor was used;
		/// Exception is set only by the instantiation catches.
		/// </summary>
		public class Result
		{
			public Result(string error)
			{
				Error = error;
			}

			public Result(IDbConnection connection)
			{
				Connection = connection;
			}

			public IDbConnection Connection { get; set; }

			public bool WasSuccessful
			{
				get { return Connection != null; }
			}

			public string Error { get; set; }

			public Exception Exception { get; set; }
		}
	}
}
