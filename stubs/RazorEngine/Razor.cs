// Stand-in for RazorEngine, which no reachable registry serves: only Razor.Parse<T>, which compiles a Razor template
// with System.Web.Razor 3 and CodeDom, runs it on a model and returns the text.
using System;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.Razor;
using System.Web.Razor.Generator;
using Microsoft.CSharp;

namespace RazorEngine
{
	/// <summary>
	/// Base class of every compiled template: the template's code runs in Execute and reads the model as Model.
	/// Values and literals are written as they are (no HTML encoding), since templates produce plain text such as CSS.
	/// </summary>
	public abstract class TemplateBase<T>
	{
		private readonly StringBuilder output = new StringBuilder();

		public T Model { get; set; }

		public abstract void Execute();

		public void Write(object value) { output.Append(value); }

		public void WriteLiteral(string literal) { output.Append(literal); }

		public override string ToString() { return output.ToString(); }
	}

	public static class Razor
	{
		// Compiled template classes by model type and template text.
		private static readonly ConcurrentDictionary<Tuple<Type, string>, Type> templates = new ConcurrentDictionary<Tuple<Type, string>, Type>();

		public static string Parse<T>(string template, T model)
		{
			Type type = templates.GetOrAdd(Tuple.Create(typeof(T), template), key => Compile(key.Item1, key.Item2));
			var instance = (TemplateBase<T>)Activator.CreateInstance(type);
			instance.Model = model;
			instance.Execute();
			return instance.ToString();
		}

		private static Type Compile(Type modelType, string template)
		{
			var host = new RazorEngineHost(new CSharpRazorCodeLanguage()) {
				DefaultNamespace = "RazorEngine.CompiledTemplates",
				DefaultClassName = "Template",
				DefaultBaseClass = "RazorEngine.TemplateBase<" + modelType.FullName.Replace('+', '.') + ">",
				GeneratedClassContext = new GeneratedClassContext("Execute", "Write", "WriteLiteral")
			};
			host.NamespaceImports.Add("System");
			host.NamespaceImports.Add("System.Linq");
			GeneratorResults razor;
			using (var reader = new StringReader(template)) { razor = new RazorTemplateEngine(host).GenerateCode(reader); }
			if (!razor.Success) {
				throw new InvalidOperationException("Template parse failed: " + string.Join("; ", razor.ParserErrors.Select(e => e.ToString())));
			}
			var parameters = new CompilerParameters { GenerateInMemory = true };
			parameters.ReferencedAssemblies.AddRange(new[] { "System.dll", "System.Core.dll", "Microsoft.CSharp.dll", typeof(TemplateBase<>).Assembly.Location, modelType.Assembly.Location });
			CompilerResults compiled;
			using (var provider = new CSharpCodeProvider()) { compiled = provider.CompileAssemblyFromDom(parameters, razor.GeneratedCode); }
			if (compiled.Errors.HasErrors) {
				throw new InvalidOperationException("Template compilation failed: " + string.Join("; ", compiled.Errors.Cast<CompilerError>().Where(e => !e.IsWarning).Select(e => e.ToString())));
			}
			return compiled.CompiledAssembly.GetType("RazorEngine.CompiledTemplates.Template");
		}
	}
}
