using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.Client.Extensions;
using HibernatingRhinos.Profiler.Client.Infrastructure.AutoUpdate;
using HibernatingRhinos.Profiler.Client.Messages;
using HibernatingRhinos.Profiler.Client.Services.QueryPlan;

namespace HibernatingRhinos.Profiler.Client.Host
{
	/// <summary>
	/// The client service of the desktop mode: the backend listens on the listen port, the user interface talks
	/// JSON over HTTP to the endpoint (http://localhost:17560/), and the file actions ask the user for a file.
	/// </summary>
	public class DesktopClientService : ClientService
	{
		public const string EndpointAddress = "http://localhost:17560/";

		private const string ClientAccessPolicy =
			"<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n" +
			"<access-policy>\r\n" +
			"  <cross-domain-access>\r\n" +
			"    <policy>\r\n" +
			"      <allow-from http-request-headers=\"*\">\r\n" +
			"        <domain uri=\"*\"/>\r\n" +
			"      </allow-from>\r\n" +
			"      <grant-to>\r\n" +
			"        <resource path=\"/\" include-subpaths=\"true\"/>\r\n" +
			"      </grant-to>\r\n" +
			"    </policy>\r\n" +
			"  </cross-domain-access>\r\n" +
			"</access-policy>";

		private HttpListener listener;
		private int requestsInProgress;

		/// <summary>
		/// Starts the backend on the listen port, then the endpoint. When another instance already listens there,
		/// control moves to it and AnotherApplicationIsAlreadyRunningAndControlWasMovedToItException is thrown.
		/// </summary>
		public void StartDesktop(string contextFile, string endpointAddress = EndpointAddress)
		{
			Start();
			backendBridge.Start(UserPreferencesHolder.UserSettings.ListenPort, contextFile);
			listener = new HttpListener();
			listener.Prefixes.Add(endpointAddress);
			listener.Start();
			new Thread(Listen) { IsBackground = true, Name = "Profiler endpoint" }.Start();
		}

		public void CheckForUpdates()
		{
			profilerAutoUpdate.Configure().CheckForUpdates(false);
		}

		/// <summary>
		/// Waits until the user interface asks to exit, restart or apply an update, stops, then applies the update
		/// (which relaunches the profiler) or starts the profiler again.
		/// </summary>
		public void RunUntilClosed(string[] args)
		{
			while (shouldClose == false)
				Thread.Sleep(100);
			Dispose();
			if (applyUpdate)
			{
				try
				{
					ProfilerAutoUpdate.ApplyUpdates(true);
				}
				catch (LicenseUpgradeRequiredException e)
				{
					Log.Warn(e.Message);
				}
			}
			else if (restart)
			{
				Process.Start(Assembly.GetEntryAssembly().Location, string.Join(" ", Array.ConvertAll(args, arg => "\"" + arg + "\"")));
			}
		}

		public bool IsClosing
		{
			get { return shouldClose; }
		}

		public override void Dispose()
		{
			if (listener != null)
			{
				// A reply still being written (e.g. to Exit) is let finish.
				for (var i = 0; i < 50 && Thread.VolatileRead(ref requestsInProgress) > 0; i++)
					Thread.Sleep(100);
				listener.Close();
				listener = null;
			}
			base.Dispose();
		}

		private void Listen()
		{
			var current = listener;
			while (current != null && current.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = current.GetContext();
				}
				catch (Exception)
				{
					return; // stopped
				}
				Interlocked.Increment(ref requestsInProgress);
				ThreadPool.QueueUserWorkItem(_ =>
				{
					try
					{
						Reply(context);
					}
					finally
					{
						Interlocked.Decrement(ref requestsInProgress);
					}
				});
			}
		}

		private void Reply(HttpListenerContext context)
		{
			var response = context.Response;
			try
			{
				byte[] body;
				if (context.Request.Url.AbsolutePath.EndsWith("/clientaccesspolicy.xml", StringComparison.OrdinalIgnoreCase))
				{
					response.ContentType = "text/xml";
					body = Encoding.UTF8.GetBytes(ClientAccessPolicy);
				}
				else
				{
					var command = MessageSerializer.Deserialize<IBackendRequest>(context.Request.InputStream);
					if (command == null)
						throw new InvalidOperationException("Command cannot be null.");
					var result = RelayToBridge(command);
					var stream = new MemoryStream();
					MessageSerializer.Serialize(result, stream);
					response.ContentType = "text/json";
					body = stream.ToArray();
				}
				response.ContentLength64 = body.Length;
				response.OutputStream.Write(body, 0, body.Length);
			}
			catch (Exception e)
			{
				Log.Error("Could not answer a request from the user interface", e);
				response.StatusCode = 500;
				var body = Encoding.UTF8.GetBytes(e.ToString());
				response.ContentType = "text/plain";
				response.OutputStream.Write(body, 0, body.Length);
			}
			finally
			{
				response.Close();
			}
		}

		protected override void SaveToFile()
		{
			var fileName = AskForFile(true, "Save profiling session", CaptureFileFilter);
			if (fileName != null)
				backendBridge.SaveToFile(fileName);
		}

		/// <summary>
		/// An empty token tells the user interface that no file was chosen.
		/// </summary>
		protected override OpenFileInfo StartLoadFromFile()
		{
			var fileName = AskForFile(false, "Load profiling session", CaptureFileFilter);
			if (fileName == null)
				return new OpenFileInfo();
			return new OpenFileInfo { Token = backendBridge.StartLoadFromFile(fileName), FileName = fileName };
		}

		protected override ExternalConnectionResponse BrowseExternalConnectionAssembly(IExternalConnectionDefinition target)
		{
			var fileName = AskForFile(false, "Find " + target.DisplayName + " assembly", target.AssemblyName + ".dll|" + target.AssemblyName + ".dll|Assemblies (*.dll)|*.dll");
			if (fileName == null)
				return new ExternalConnectionResponse { Cancelled = true };
			Exception error = null;
			LoadAssemblyUtil.VerifyThatAssemblyCanBeLoaded(fileName, e => error = e);
			return new ExternalConnectionResponse
			{
				Successful = error == null,
				Exception = error,
				FullPathToAssembly = fileName
			};
		}

		protected override QueryPlanStep LoadQueryPlanFromFile()
		{
			var fileName = AskForFile(false, "Load query plan", "SQL Server query plans (*.sqlplan)|*.sqlplan|All files (*.*)|*.*");
			if (fileName == null)
				return null;
			return new SqlServerShowPlanService(null, null).LoadPlanFrom(XDocument.Load(fileName));
		}

		private static string CaptureFileFilter
		{
			get
			{
				var extension = Profile.Current.ShortName;
				return string.Format("{0} sessions (*.{1})|*.{1}|All files (*.*)|*.*", Profile.CurrentProfileDisplayName, extension);
			}
		}

		/// <summary>
		/// Asks the user for a file to save to or to open; null when the user cancels. The dialog runs on its own
		/// STA thread, since requests arrive on pool threads.
		/// </summary>
		protected virtual string AskForFile(bool save, string title, string filter)
		{
			string fileName = null;
			var thread = new Thread(() =>
			{
				using (FileDialog dialog = save ? (FileDialog)new SaveFileDialog() : new OpenFileDialog())
				{
					dialog.Title = title;
					dialog.Filter = filter;
					if (dialog.ShowDialog() == DialogResult.OK)
						fileName = dialog.FileName;
				}
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			thread.Join();
			return fileName;
		}
	}
}
