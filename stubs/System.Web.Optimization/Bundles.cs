// Stand-in for System.Web.Optimization (Microsoft.AspNet.Web.Optimization), which no reachable registry serves: only the members this site calls.
// Bundles are not combined or minified: each bundle renders one tag per file it includes, in the order included.
using System.Collections.Generic;
using System.Text;

namespace System.Web.Optimization
{
	public class Bundle
	{
		public Bundle(string virtualPath) { Path = virtualPath; }

		public string Path { get; }

		internal List<string> Files { get; } = new List<string>();

		public Bundle Include(params string[] virtualPaths)
		{
			Files.AddRange(virtualPaths);
			return this;
		}
	}

	public class StyleBundle : Bundle
	{
		public StyleBundle(string virtualPath) : base(virtualPath) { }
	}

	public class ScriptBundle : Bundle
	{
		public ScriptBundle(string virtualPath) : base(virtualPath) { }
	}

	public class BundleCollection
	{
		private readonly Dictionary<string, Bundle> bundles = new Dictionary<string, Bundle>(StringComparer.OrdinalIgnoreCase);

		public void Add(Bundle bundle) { bundles[bundle.Path] = bundle; }

		public Bundle GetBundleFor(string virtualPath)
		{
			Bundle bundle;
			return bundles.TryGetValue(virtualPath, out bundle) ? bundle : null;
		}
	}

	public static class BundleTable
	{
		public static BundleCollection Bundles { get; } = new BundleCollection();

		public static bool EnableOptimizations { get; set; }

		// The files a path stands for: the files of the bundle registered under it, or the path itself.
		internal static IHtmlString Render(string[] paths, string tagFormat)
		{
			var html = new StringBuilder();
			foreach (string path in paths) {
				Bundle bundle = Bundles.GetBundleFor(path);
				foreach (string file in bundle != null ? (IEnumerable<string>)bundle.Files : new[] { path }) {
					html.AppendFormat(tagFormat, HttpUtility.HtmlAttributeEncode(ToAbsolute(file))).Append("\r\n");
				}
			}
			return new HtmlString(html.ToString());
		}

		private static string ToAbsolute(string path)
		{
			if (!path.StartsWith("~/")) { return path; }
			if (HttpContext.Current != null) { return VirtualPathUtility.ToAbsolute(path); }
			return path.Substring(1);
		}
	}

	public static class Styles
	{
		public static IHtmlString Render(params string[] paths)
		{
			return BundleTable.Render(paths, "<link href=\"{0}\" rel=\"stylesheet\"/>");
		}
	}

	public static class Scripts
	{
		public static IHtmlString Render(params string[] paths)
		{
			return BundleTable.Render(paths, "<script src=\"{0}\"></script>");
		}
	}
}
