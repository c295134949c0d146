/*
 * Writes a JToken as indented JSON with one tab per level, then flushes the JSON writer and the
 * underlying writer so the text is complete on return.
 */
using System;
using System.IO;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace HibernatingRhinos.Profiler.Client.SL.Infrastructure
{
	public static class JsonExtensions
	{
		[CLSCompliant(false)]
		public static void WriteJson(this JToken obj, TextWriter writer)
		{
			var jsonTextWriter = new JsonTextWriter(writer)
			{
				Indentation = 1,
				IndentChar = '\t',
				Formatting = Newtonsoft.Json.Formatting.Indented,
			};
			obj.WriteTo(jsonTextWriter);
			jsonTextWriter.Flush();
			writer.Flush();
		}
	}
}
