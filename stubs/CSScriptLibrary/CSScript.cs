// Stand-in for CS-Script (CSScriptLibrary): compiles a C# source file of the working folder into an assembly in
// memory, with the Roslyn compiler of the C# scripting package, and creates its first class of the type asked for.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;

namespace CSScriptLibrary
{
    public static class CSScript
    {
        /// <summary>
        /// Compiles the file of that name in the working folder, referencing the assemblies that the program has
        /// loaded, and returns a new object of its first class that derives from T; null when the file is missing.
        /// Compiler errors are thrown as a CompilerException.
        /// </summary>
        public static T LoadWCCurrentWorkingDirComponent<T>(string fileName) where T : class
        {
            string path = Path.Combine(Environment.CurrentDirectory, fileName);
            if (!File.Exists(path))
                return null;

            var references = new List<MetadataReference>();
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (!assembly.IsDynamic && !string.IsNullOrEmpty(assembly.Location))
                    references.Add(MetadataReference.CreateFromFile(assembly.Location));
            }
            CSharpCompilation compilation = CSharpCompilation.Create(
                Path.GetFileNameWithoutExtension(fileName) + "_" + Guid.NewGuid().ToString("N"),
                new[] { CSharpSyntaxTree.ParseText(File.ReadAllText(path), path: path) },
                references,
                new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary));

            using (var image = new MemoryStream())
            {
                var result = compilation.Emit(image);
                if (!result.Success)
                    throw new CompilerException(string.Join(Environment.NewLine,
                        result.Diagnostics.Where(d => d.Severity == DiagnosticSeverity.Error).Select(d => d.ToString())));
                Assembly loaded = Assembly.Load(image.ToArray());
                Type type = loaded.GetTypes().FirstOrDefault(t => typeof(T).IsAssignableFrom(t) && !t.IsAbstract);
                return type == null ? null : (T)Activator.CreateInstance(type);
            }
        }
    }

    /// <summary>
    /// The errors of a script that did not compile
    /// </summary>
    public class CompilerException : Exception
    {
        public CompilerException(string message) : base(message) { }
    }
}
