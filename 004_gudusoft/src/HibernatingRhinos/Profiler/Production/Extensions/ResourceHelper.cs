/*
 * Looks up an embedded view resource by relative path, with slashes turned into dots. The stream
 * is disposed once the callback returns, so the callback must consume it.
 */
using System;
using System.IO;

namespace HibernatingRhinos.Profiler.Production.Extensions
{
	public static class ResourceHelper
	{
		public static bool TryGetResource(string file, Action<Stream> action = null)
		{
			string name = @"HibernatingRhinos.Profiler.Production.Views.Profiler." + file.Replace("/", ".");
			using (Stream stream = typeof(ProductionProfiling).Assembly.GetManifestResourceStream(name))
			{
				if (stream == null)
				{
					return false;
				}

				if (action != null)
				{
					action(stream);
				}

				return true;
			}
		}
	}
}
