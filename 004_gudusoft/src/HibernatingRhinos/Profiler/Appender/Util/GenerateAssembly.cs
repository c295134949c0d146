using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
#if NETFRAMEWORK
using Microsoft.CSharp;
#else
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
#endif

namespace HibernatingRhinos.Profiler.Appender.Util
{
    public class GenerateAssembly
    {
        private static readonly Dictionary<CacheKey, Assembly> cache = new Dictionary<CacheKey, Assembly>();
	    /// <summary>
	    /// Keys match on file name, source resource names in order, and reference paths in set
	    /// enumeration order. The caller's collections are stored, not copied.
	    /// </summary>
	    public class CacheKey
	    {
	        private readonly string fileName;
	        private readonly List<string> sources;
	        private readonly HashSet<string> assemblies;

	        public CacheKey(string fileName, List<string> sources, HashSet<string> assemblies)
	        {
	            this.fileName = fileName;
	            this.sources = sources;
	            this.assemblies = assemblies;
	        }

	        private bool Equals(CacheKey other)
	        {
	            if (other == null)
	                return false;
	            return string.Equals(fileName, other.fileName) &&
                    sources.SequenceEqual(other.sources) &&
                    assemblies.SequenceEqual(other.assemblies);
	        }

	        public override bool Equals(object obj)
	        {
                if (ReferenceEquals(null, obj))
                {
                    return false;
                }
                if (ReferenceEquals(this, obj))
	            {
	                return true;
	            }
                return Equals(obj as CacheKey);
	        }

	        public override int GetHashCode()
	        {
	            var hashCode = fileName.GetHashCode();
                // Each element folds in as (hash * 397) ^ element, so order matters: for one
                // source s, the result is (h(fileName) * 397) ^ h(s).
                hashCode = sources.Aggregate(hashCode, (a, s) => (a * 397) ^ s.GetHashCode());
                hashCode = assemblies.Aggregate(hashCode, (a, s) => (a * 397) ^ s.GetHashCode());
                return hashCode;
	        }
	    }

        /// <summary>
        /// Determines if we're running under .NET 4.5 or newer
        /// </summary>
        public static bool IsNet45OrNewer()
        {
            // Class "ReflectionContext" exists in .NET 4.5 or newer
            return Type.GetType("System.Reflection.ReflectionContext", false) != null;
        }

        /// <summary>
        /// Sources given by file name under one resource prefix. ignoreAccessChecks is for sources that
        /// reach into another assembly's internals (Roslyn only; the compiler CodeDom runs has no such switch).
        /// </summary>
        public static Assembly CompileAssembly(string resourcePrefix, List<string> files, string[] defineSymbols, HashSet<string> assemblies, string assemblyFileName, string outputFolder, bool ignoreAccessChecks)
        {
            return CompileAssembly(files.Select(file => resourcePrefix + file).ToList(), assemblies, new HashSet<string>(defineSymbols), assemblyFileName, outputFolder, ignoreAccessChecks);
        }

        public static Assembly CompileAssembly(List<string> sources, string[] assemblies, string assemblyFileName)
        {
            return CompileAssembly(sources, new HashSet<string>(assemblies), new HashSet<string>(), assemblyFileName);
        }

        public static Assembly CompileAssembly(List<string> sources, HashSet<string> assemblies, HashSet<string> defineSymbols, string assemblyFileName, string outputFolder = null, bool ignoreAccessChecks = false)
        {
            CacheKey cacheKey = new CacheKey(assemblyFileName,sources, assemblies);

            Assembly existingAssembly;
            lock (cache)
            {
                if (cache.TryGetValue(cacheKey, out existingAssembly))
                    return existingAssembly;
            }

            lock (cache)
            {
                // Rechecked under the lock so that concurrent callers with an equal key compile
                // only once.
                if (cache.TryGetValue(cacheKey, out existingAssembly))
                    return existingAssembly;
                Assembly assembly;
                try
                {
                    if (typeof(object).Assembly.ImageRuntimeVersion == "v2.0.50727") // .NET 2.0/3.x
                    {
                        // On the 2.0 runtime, only the v3.5 compiler settings are tried.
                        assembly = CompileInternally(assemblyFileName, sources, assemblies, defineSymbols, outputFolder, "v3.5", ignoreAccessChecks);
                    }
                    else if (IsNet45OrNewer()) // .NET 4.5
                    {
                        try
                        {
                            assembly = CompileInternally(assemblyFileName, sources, assemblies, defineSymbols, outputFolder, "v4.5", ignoreAccessChecks);
                        }
                        catch (Exception ex45)
                        {
                            // Fallback to v4.0
                            try
                            {
                                // Compiled as v4.0, NET45 is not defined; if this also fails, both
                                // exceptions are reported.
                                assembly = CompileInternally(assemblyFileName, sources, assemblies, defineSymbols, outputFolder, "v4.0", ignoreAccessChecks);
                            }
                            catch (Exception ex40)
                            {
                                throw new InvalidOperationException(
                                    string.Format(
                                        "Failed to compile both on .NET 4.5 and on .NET 4.0. 4.5 Exception: {0}. 4.0 Exception: {1}", ex45,
                                        ex40));
                            }
                        }
                    }
                    else // .NET 4.0
                    {
                        assembly = CompileInternally(assemblyFileName, sources, assemblies, defineSymbols, outputFolder, "v4.0", ignoreAccessChecks);
                    }
                }
                catch (Exception e)
                {
                    // Every compile failure, including the combined 4.5/4.0 one, is rethrown with
                    // the runtime version appended.
                    throw new InvalidOperationException(e + Environment.NewLine + "ImageRuntimeVersion: " +
                                                        typeof(object).Assembly.ImageRuntimeVersion, e);
                }
                // The resolve handler is registered before caching, so name lookups of a cached
                // assembly return this instance.
                AddAssemblyResolve(assembly);
                cache[cacheKey] = assembly;
                return assembly;
            }
        }

        public static HashSet<T> CloneHashSet<T>(IEnumerable<T> source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            return new HashSet<T>(source);
        }

#if NETFRAMEWORK
        private static Assembly CompileInternally(string fileName, List<string> sources, 
            HashSet<string> assemblies, HashSet<string> defineSymbols, string outputFolder, 
            string compilerVersion, bool ignoreAccessChecks, int tryCount = 1)
        {
            // Works on a copy so the NETxx symbols added below stay out of the caller's set. On
            // the retry the copy is copied again, and re-adding symbols to a set has no effect.
            defineSymbols = CloneHashSet(defineSymbols);

            var options = new Dictionary<string, string>();
            // This is the default path for v4.0 and v4.5; only v3.5 points elsewhere.
            var compilerDirectoryPath = @"C:\Windows\Microsoft.NET\Framework\v4.0.30319\";
            switch (compilerVersion)
            {
                case "v3.5":
                    compilerDirectoryPath = @"C:\Windows\Microsoft.NET\Framework\v3.5\";
                    break;
            }

            // The first attempt always selects the compiler by version, and v4.5 is requested as
            // "v4.0". Only the second attempt uses the fixed directory, and only if it exists.
            if (Directory.Exists(compilerDirectoryPath) && tryCount == 2)
            {
                // user may not have framework v2.0 feature (which contains v3.5 compiler) installed
                options.Add("CompilerDirectoryPath", compilerDirectoryPath);
            }
            else
            {
                // use Fallback
                options.Add("CompilerVersion", compilerVersion == "v4.5" ? "v4.0" : compilerVersion);
            }
            var csc = new CSharpCodeProvider(options);
            // The assembly holding NameValueCollection is always referenced, and it is added to
            // the caller's set.
            assemblies.Add(typeof(System.Collections.Specialized.NameValueCollection).Assembly.Location);
            var tempPath = Path.GetTempPath();
            // With no output folder, each compile gets a unique temp file. With a folder, fileName
            // is used as given.
            var outputFilePath = outputFolder == null ? Path.GetTempFileName() + ".dll" : Path.Combine(outputFolder, fileName);
            var cp = new CompilerParameters
            {
                OutputAssembly = outputFilePath,
                GenerateExecutable = false,
                GenerateInMemory = false,
                IncludeDebugInformation = false,
                TempFiles = new TempFileCollection(tempPath, false)
            };
            // add relevant define symbols
            switch (compilerVersion)
            {
                case "v4.0":
                    defineSymbols.Add("NET40");
                    break;
                // v4.5 defines NET40 as well, so code guarded by NET40 also compiles under 4.5.
                case "v4.5":
                    defineSymbols.Add("NET40");
                    defineSymbols.Add("NET45");
                    break;
                case "v3.5":
                    defineSymbols.Add("NET35");
                    break;
            }
            // Example: {"DEBUG", "NET40"} gives "/define:DEBUG;NET40".
            var definedSymbolString = String.Join(";", defineSymbols.ToArray());
            cp.CompilerOptions = "/define:" + definedSymbolString;
            foreach (var assembly in assemblies)
            {
                cp.ReferencedAssemblies.Add(assembly);
            }

            var results = csc.CompileAssemblyFromSource(cp, sources.Select(GetResource).ToArray());
            if (results.Errors.HasErrors)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(string.Format("Failed to compile the following symbols: '{0}'", definedSymbolString));
                // At most the first 24 errors go into the message.
                foreach (CompilerError error in results.Errors.Cast<CompilerError>().Take(24))
                {
                    sb.AppendLine(error.ErrorText);
                }
                var errorMessage = sb.ToString();

                // try to use less fallback, this may be getting around the random c# compiler issue on the customer side
                if (errorMessage.Contains("Compiler executable file csc.exe cannot be found") && tryCount == 1)
                {
                    // This is only reached on the first attempt, so at most one retry happens.
                    return CompileInternally(fileName, sources, assemblies, defineSymbols, outputFolder, compilerVersion,
                                      ignoreAccessChecks, ++tryCount);
                }

                throw new InvalidOperationException(errorMessage);
            }
            return results.CompiledAssembly;
        }

#else
        /// <summary>
        /// CodeDom compiles only on .NET Framework; elsewhere the sources go through Roslyn, with the same
        /// define symbols, against the given references plus the platform's own assemblies.
        /// </summary>
        private static Assembly CompileInternally(string fileName, List<string> sources,
            HashSet<string> assemblies, HashSet<string> defineSymbols, string outputFolder,
            string compilerVersion, bool ignoreAccessChecks, int tryCount = 1)
        {
            defineSymbols = CloneHashSet(defineSymbols);
            defineSymbols.Add("NET40");
            defineSymbols.Add("NET45");
            var definedSymbolString = String.Join(";", defineSymbols.ToArray());

            var parseOptions = new CSharpParseOptions(LanguageVersion.Latest, preprocessorSymbols: defineSymbols);
            var syntaxTrees = sources.Select(source => CSharpSyntaxTree.ParseText(GetResource(source), parseOptions));

            // Given references win over platform assemblies of the same file name.
            var references = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var assembly in assemblies.Where(File.Exists))
                references[Path.GetFileName(assembly)] = assembly;
            var platformAssemblies = (string)AppContext.GetData("TRUSTED_PLATFORM_ASSEMBLIES") ?? "";
            foreach (var assembly in platformAssemblies.Split(new[] { Path.PathSeparator }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (references.ContainsKey(Path.GetFileName(assembly)) == false)
                    references[Path.GetFileName(assembly)] = assembly;
            }

            var outputFilePath = outputFolder == null ? Path.GetTempFileName() + ".dll" : Path.Combine(outputFolder, fileName);
            var options = new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary);
            if (ignoreAccessChecks)
            {
                // Non-public members become visible (metadata import) and accessible (the binder's
                // IgnoreAccessibility flag, which Roslyn keeps internal); the runtime side is the
                // IgnoresAccessChecksTo attribute the sources declare.
                options = options.WithMetadataImportOptions(MetadataImportOptions.All);
                var binderFlags = typeof(CSharpCompilationOptions).GetProperty("TopLevelBinderFlags", BindingFlags.Instance | BindingFlags.NonPublic);
                binderFlags.SetValue(options, Enum.ToObject(binderFlags.PropertyType, 1u << 22));
            }
            var compilation = CSharpCompilation.Create(Path.GetFileNameWithoutExtension(outputFilePath), syntaxTrees,
                references.Values.Select(path => MetadataReference.CreateFromFile(path)), options);
            var result = compilation.Emit(outputFilePath);
            if (result.Success == false)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(string.Format("Failed to compile the following symbols: '{0}'", definedSymbolString));
                foreach (var error in result.Diagnostics.Where(diagnostic => diagnostic.Severity == DiagnosticSeverity.Error).Take(24))
                {
                    sb.AppendLine(error.ToString());
                }
                throw new InvalidOperationException(sb.ToString());
            }
            return Assembly.LoadFrom(outputFilePath);
        }
#endif

        public static string GetResource(string sourcesResource)
        {
            // The name must match the manifest resource name exactly; a missing resource throws.
            using (var stream = typeof(GenerateAssembly).Assembly.GetManifestResourceStream(sourcesResource))
            {
                if (stream == null)
                {
                    throw new InvalidOperationException(string.Format("Source resource is missing: {0}", sourcesResource));
                }
                return new StreamReader(stream).ReadToEnd();
            }
        }

        public static void AddAssemblyResolve(Assembly assembly)
        {
            // Each call adds one more handler. Returning null for other names lets other handlers
            // or the default probing answer.
            AppDomain.CurrentDomain.AssemblyResolve += (o, args) =>
            {
                if (args.Name == assembly.FullName)
                {
                    return assembly;
                }
        
                return null;
            };
        }
    }
}
