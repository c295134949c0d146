/*
 * Backend request naming an action, a file path and a line and column within it.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
namespace HibernatingRhinos.Profiler.Client.Messages
{
	public class OpenFileRequest : IBackendRequest
	{
		public string Action
		{
			get;
			set;
		}

		public string Path
		{
			get;
			set;
		}

		public int Line
		{
			get;
			set;
		}

		public int Column
		{
			get;
			set;
		}
	}
}
