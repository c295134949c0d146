/*
 * Serves the profiler's static files from resources embedded in the production assembly. The root
 * redirects to profiler.html through the static-content route. A request without a file name is
 * first redirected to its trailing-slash form, then answered with the page, or with a not-found
 * page when the XAP package is not embedded. Each file response carries a content type taken from
 * its extension and an ETag built from the assembly's write time and the file name.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.Production.Extensions;

namespace HibernatingRhinos.Profiler.Production.Controllers
{
	public class ProfilerController : ApiController
	{
		/// <summary>
		/// The redirect is thrown as an HttpResponseException, so no return value is ever produced.
		/// </summary>
		public HttpResponseMessage GetRoot()
		{
			var response = new HttpResponseMessage(HttpStatusCode.Found)
			             	{
			             		Headers =
			             			{
			             				Location =
			             					new Uri(Request.RequestUri, Url.Link("static-content", new {file = "profiler.html"}))
			             			}
			             	};
			throw new HttpResponseException(response);
		}

		public HttpResponseMessage Get(string file)
		{
			if (file == null)
			{
				// Ensures the page is served from a path ending in a slash, against which its
				// relative references resolve.
				if (Request.RequestUri.AbsolutePath.EndsWith("/") == false)
				{
					var response = new HttpResponseMessage(HttpStatusCode.Found)
					               	{Headers = {Location = new Uri(Request.RequestUri + "/")}};
					throw new HttpResponseException(response);
				}

				// no XAP file, didn't build it
				if (ResourceHelper.TryGetResource("HibernatingRhinos.Profiler.Client.SL-deploy.xap") == false)
				{
					return ReturnFileMessage("profiler_not_found.html");
				}
				return ReturnFileMessage("profiler.html");
			}

			// Names are lowercased first, so the checks below and the extension switch in
			// GetContentType match whatever case was requested; the resource lookup also uses the
			// lowercased name.
			file = file.ToLowerInvariant();
			// check for hard coded files
			if (file.EndsWith(".xap"))
			{
				return ReturnFileMessage("HibernatingRhinos.Profiler.Client.SL-deploy.xap");
			}
			if (file == "icon.png")
			{
				// Picks the icon of the current profile; for example, a short name of "X" serves
				// "IconX.png".
				return ReturnFileMessage(string.Format("Icon{0}.png", Profile.Current.ShortName));
			}


			return ReturnFileMessage(file);
		}

		HttpResponseMessage ReturnFileMessage(string file)
		{
			var httpResponseMessage = new HttpResponseMessage();
			// The ETag changes whenever the assembly file is rewritten, and it differs per file
			// within the same build.
			var etag = EmbeddedLastChangedDate + file;

			byte[] bytes = null;
			if (
				ResourceHelper.TryGetResource(file, stream => bytes = stream.ReadData()) == false)
			{
				httpResponseMessage.StatusCode = HttpStatusCode.NotFound;
				return httpResponseMessage;
			}
			httpResponseMessage.Content = new ByteArrayContent(bytes);
			httpResponseMessage.Content.Headers.ContentType = new MediaTypeHeaderValue(GetContentType(file));
			httpResponseMessage.Headers.ETag = new EntityTagHeaderValue(string.Format("\"{0}\"", etag));

			return httpResponseMessage;
		}

		/// <summary>
		/// Captured once when the type initializes, as the assembly's last-write ticks in general
		/// format.
		/// </summary>
		static readonly string EmbeddedLastChangedDate = File.GetLastWriteTime(typeof(ProductionProfiling).Assembly.Location).Ticks.ToString("G");

		/// <summary>
		/// Matches the extension case-sensitively; unknown extensions, and names without one, fall
		/// back to text/plain.
		/// </summary>
		static string GetContentType(string docPath)
		{
			switch (Path.GetExtension(docPath))
			{
				case ".html":
				case ".htm":
					return "text/html";
				case ".css":
					return "text/css";
				case ".js":
					return "text/javascript";
				case ".ico":
					return "image/vnd.microsoft.icon";
				case ".jpg":
					return "image/jpeg";
				case ".gif":
					return "image/gif";
				case ".png":
					return "image/png";
				case ".xap":
					return "application/x-silverlight-2";
				default:
					return "text/plain";
			}
		}
	}
}
