// Build step: a copy of Mono's System.Data.Entity.dll (EF4) with the schema resources it lacks, taken from EntityFramework 6.4.4
// (EntityFramework.dll, EntityFramework.SqlServer.dll; same names), HierarchyId dropped from the SQL Server provider manifest.
// Usage: Ef4Resources <Mono System.Data.Entity.dll> <EntityFramework 6.4.4 lib/net45 folder> <output dll>
using System.Xml.Linq;
using Mono.Cecil;

var monoDll = args[0];
var resolver = new DefaultAssemblyResolver();
resolver.AddSearchDirectory(Path.GetDirectoryName(monoDll));
using var ef4 = AssemblyDefinition.ReadAssembly(monoDll, new ReaderParameters { AssemblyResolver = resolver });
foreach (var name in new[] { "EntityFramework.dll", "EntityFramework.SqlServer.dll" })
{
	using var ef6 = AssemblyDefinition.ReadAssembly(Path.Combine(args[1], name));
	foreach (var res in ef6.MainModule.Resources.OfType<EmbeddedResource>().Where(r => r.Name.StartsWith("System.Data.Resources.")))
	{
		var data = res.GetResourceData();
		if (res.Name.EndsWith(".ProviderManifest.xml"))
		{
			var doc = XDocument.Load(new MemoryStream(data), LoadOptions.PreserveWhitespace);
			doc.Descendants().Where(e => (string)e.Attribute("PrimitiveTypeKind") == "HierarchyId"
				|| e.Name.LocalName == "Function" && e.Descendants().Any(p => (string)p.Attribute("Type") == "HierarchyId")).Remove();
			var ms = new MemoryStream();
			doc.Save(ms);
			data = ms.ToArray();
		}
		ef4.MainModule.Resources.Add(new EmbeddedResource(res.Name, ManifestResourceAttributes.Public, data));
	}
}
Directory.CreateDirectory(Path.GetDirectoryName(args[2]));
ef4.Write(args[2]);
Console.WriteLine($"Ef4Resources: {ef4.MainModule.Resources.Count} resources -> {args[2]}");
