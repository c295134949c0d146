/*
 * Backend request carrying an action, connection details and the SQL text to run.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System;
using HibernatingRhinos.Profiler.Client.Model;
namespace HibernatingRhinos.Profiler.Client.Messages
{
	public class QueryRequest : IBackendRequest
	{
		public string Action
		{
			get;
			set;
		}

		public ConnectionInfo ConnectionInfo
		{
			get;
			set;
		}

		public string Sql
		{
			get;
			set;
		}
	}
}
