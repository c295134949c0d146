/*
 * Creates an IDbConnection of the type that a ConnectionInfo names and reports every outcome as a
 * Result instead of throwing. BuildConnectionFromInfo first checks that the info, its connection
 * string and its type name are present. It then resolves the type through GetTypeForConnection and
 * instantiates it with its parameterless constructor. Result carries either the connection or an
 * error text with an optional exception, and WasSuccessful depends only on the connection being
 * set.
 */
namespace HibernatingRhinos.Profiler.Client.Services
{
	using System;
	using System.Data;
	using System.Reflection;
	using Model;
	using log4net;

	internal static class ConnectionBuilder
	{
		private static readonly ILog Log = LogManager.GetLogger(typeof(ConnectionBuilder));
		
		/// <summary>
		/// With no assembly path, Type.GetType finds only assembly-qualified names or types in the
		/// calling assembly and mscorlib. With a path, the file is loaded through LoadFrom and
		/// searched by name. Either way an unknown name yields null, which the caller checks.
		/// </summary>
		private static Type GetTypeForConnection(ConnectionInfo connectionInfo)
		{
			if (string.IsNullOrEmpty(connectionInfo.FullPathToAssembly))
				return Type.GetType(connectionInfo.ConnectionTypeName);

			Assembly assembly = Assembly.LoadFrom(connectionInfo.FullPathToAssembly);
			return assembly.GetType(connectionInfo.ConnectionTypeName);
		}

		public static Result BuildConnectionFromInfo(ConnectionInfo connectionInfo)
		{
			if (connectionInfo == null)
				return new Result("Can not execute query when connection info is null.");

			if (String.IsNullOrEmpty(connectionInfo.ConnectionString))
				return new Result("Can not execute query when connection string is not valid.");

			if (String.IsNullOrEmpty(connectionInfo.ConnectionTypeName))
				return new Result("Can not execute query when the connection type is not specified.");


			Type connectionType = null;
			// Load failures, such as a bad assembly path, become an error Result that contains the
			// full exception text.
			try
			{
				connectionType = GetTypeForConnection(connectionInfo);
			}
			catch (Exception e)
			{
				return new Result(string.Format("Could not load connection type: {0}. {1}", connectionInfo.ConnectionTypeName, e));
			}

			if ( connectionType == null )
				return new Result("Could not find connection type: " + connectionInfo.ConnectionTypeName);

			try
			{
				// A type that does not implement IDbConnection, or that has no parameterless
				// constructor, throws here and is caught by the general handler below.
				return new Result(((IDbConnection)Activator.CreateInstance(connectionType)));
			}
			catch (TypeInitializationException ex)
			{
				// A failing static constructor surfaces as TypeInitializationException. Only an
				// inner exception named OracleException with this exact message is wrapped with
				// install instructions; any other inner exception is logged and returned as it is.
				Exception actualEx = ex;
				if (ex.InnerException != null && 
                    ex.InnerException.GetType().Name == "OracleException" &&
					ex.InnerException.Message == "The provider is not compatible with the version of Oracle client")
				{
					string message = "OracleException: " + ex.InnerException.Message + Environment.NewLine +
							  "Fix instructions:" + Environment.NewLine +
                              "1. Go to Oracle website and download the '64-bit Oracle Data Access Components (ODAC)'" + Environment.NewLine +
                              "2. Install it." + Environment.NewLine +
							  "3. Target the x64 platform in your project." + Environment.NewLine +
                              "4. Replace all of the Oracle.DataAccess.dll references in your projects with the x64 version. Tip: You can use the 'odp.net.x64' nuget package.";
					actualEx = new InvalidOperationException(message, ex);
				}
				Log.Error(actualEx);
				return new Result("Could not create an instance of " + connectionInfo.ConnectionTypeName)
				{
					Exception = actualEx
				};
			}
			catch (Exception ex)
			{
				Log.Error(ex);
				return new Result("Could not create an instance of " + connectionInfo.ConnectionTypeName)
				{
					Exception = ex
				};
			}
		}

		/// <summary>
		/// Exactly one constructor runs, so a Result holds either a connection or an error text;
		/// the Exception property is set only on creation failures.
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
