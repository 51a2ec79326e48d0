using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Objects;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using System.Web.Mvc;

namespace BookingGateway.TestHost
{
    /// <summary>What the site answered to one request.</summary>
    [Serializable]
    public class SiteResponse
    {
        public int Status;
        public List<KeyValuePair<string, string>> Headers = new List<KeyValuePair<string, string>>();
        public string Body;
        public byte[] Bytes;

        public string Header(string name)
        {
            return Headers.Where(h => string.Equals(h.Key, name, StringComparison.OrdinalIgnoreCase)).Select(h => h.Value).FirstOrDefault();
        }
    }

    /// <summary>
    /// Lives in the site's AppDomain (ApplicationHost.CreateApplicationHost on the web root) and runs
    /// requests through HttpRuntime as HTTPS requests.
    /// </summary>
    public class SiteHost : MarshalByRefObject
    {
        public override object InitializeLifetimeService()
        {
            return null;
        }

        /// <summary>
        /// The site's registration (licence) check stays in force in the program; only in this test
        /// AppDomain may a test set it aside, so that the jobs can be tried behind it.
        /// </summary>
        public void SetRegistrationCheck(bool inForce)
        {
            if (!FilterProviders.Providers.OfType<WithoutRegistrationCheck>().Any())
            {
                FilterProviders.Providers.Remove(FilterProviders.Providers.OfType<FilterAttributeFilterProvider>().First());
                FilterProviders.Providers.Add(new WithoutRegistrationCheck());
            }
            WithoutRegistrationCheck.Skip = !inForce;
        }

        /// <summary>Calls a method of the site's own code in the site's AppDomain (a new instance for an instance method).</summary>
        public object Call(string typeName, string methodName, params object[] args)
        {
            Type type = Type.GetType(typeName + ", BookingGateway", true);
            var method = type.GetMethods().Single(m => m.Name == methodName && m.GetParameters().Length == args.Length);
            return method.Invoke(method.IsStatic ? null : Activator.CreateInstance(type), args);
        }

        /// <summary>
        /// As Call, for a method that takes or returns the site's own types, which cannot cross into the tests'
        /// AppDomain: an argument given as a name/value dictionary becomes an object of the parameter's type with
        /// those properties set (overloads are told apart by the other arguments' types), and the result comes back
        /// as the property values of each object it holds.
        /// </summary>
        public List<Dictionary<string, object>> CallForValues(string typeName, string methodName, params object[] args)
        {
            Type type = Type.GetType(typeName + ", BookingGateway", true);
            var method = type.GetMethods().Single(m => m.Name == methodName && m.GetParameters().Length == args.Length && m.GetParameters().Zip(args, (p, a) =>
                a == null || a is Dictionary<string, object> || (p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType).IsInstanceOfType(a)).All(fits => fits));
            for (int i = 0; i < args.Length; i++)
            {
                var values = args[i] as Dictionary<string, object>;
                if (values == null)
                    continue;
                args[i] = Activator.CreateInstance(method.GetParameters()[i].ParameterType);
                foreach (var value in values)
                    args[i].GetType().GetProperty(value.Key).SetValue(args[i], value.Value);
            }
            object result = method.Invoke(method.IsStatic ? null : Activator.CreateInstance(type), args);
            return (result as IEnumerable ?? new[] { result }).Cast<object>()
                .Select(o => o.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0).ToDictionary(p => p.Name, p => p.GetValue(o))).ToList();
        }

        /// <summary>Reads a row of every entity set of the site's EF model; returns the set names.</summary>
        public string[] ReadEveryEntitySet()
        {
            Type context = Type.GetType("BookingGateway.Models.FrontDeskEntities, BookingGateway", true);
            object connection = Type.GetType("BookingGateway.Utilities.Connection, BookingGateway", true).GetMethod("GetConnectionString").Invoke(null, null);
            using (var db = (IDisposable)Activator.CreateInstance(context, connection))
            {
                return context.GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(ObjectSet<>))
                    .Where(p => ((IEnumerable)p.GetValue(db)).Cast<object>().Any() || true).Select(p => p.Name).ToArray();
            }
        }

        public SiteResponse Send(string method, string path, string query, Dictionary<string, string> headers, byte[] body)
        {
            var request = new Request(method, path, query ?? "", headers, body ?? new byte[0]);
            HttpRuntime.ProcessRequest(request);
            request.Done.WaitOne(TimeSpan.FromMinutes(2));
            return request.Response;
        }

        private class WithoutRegistrationCheck : FilterAttributeFilterProvider
        {
            public static bool Skip;

            private static IEnumerable<FilterAttribute> Keep(IEnumerable<FilterAttribute> filters)
            {
                return filters.Where(f => !Skip || f.GetType().FullName != "BookingGateway.Utilities.ConfiguredCorrectlyAttribute");
            }

            protected override IEnumerable<FilterAttribute> GetControllerAttributes(ControllerContext controllerContext, ActionDescriptor actionDescriptor)
            {
                return Keep(base.GetControllerAttributes(controllerContext, actionDescriptor));
            }

            protected override IEnumerable<FilterAttribute> GetActionAttributes(ControllerContext controllerContext, ActionDescriptor actionDescriptor)
            {
                return Keep(base.GetActionAttributes(controllerContext, actionDescriptor));
            }
        }

        private class Request : SimpleWorkerRequest
        {
            private readonly string method, path, query;
            private readonly Dictionary<string, string> headers;
            private readonly byte[] body;
            private readonly MemoryStream output = new MemoryStream();
            public readonly SiteResponse Response = new SiteResponse();
            public readonly ManualResetEvent Done = new ManualResetEvent(false);

            public Request(string method, string path, string query, Dictionary<string, string> headers, byte[] body)
                : base(path.TrimStart('/'), query, TextWriter.Null)
            {
                this.method = method;
                this.path = path;
                this.query = query;
                this.headers = headers ?? new Dictionary<string, string>();
                this.body = body;
            }

            public override bool IsSecure() { return true; }
            public override string GetHttpVerbName() { return method; }
            public override string GetUriPath() { return path; }
            // The whole path is the file path (SimpleWorkerRequest would take what follows its first segment as
            // path info, and static files such as /Content/Site.css would not be found).
            public override string GetFilePath() { return path; }
            public override string GetPathInfo() { return ""; }
            public override string GetFilePathTranslated() { return MapPath(path); }
            public override string GetQueryString() { return query; }
            public override string GetRawUrl() { return query.Length > 0 ? path + "?" + query : path; }
            public override string GetServerName() { return "localhost"; }
            public override int GetLocalPort() { return 443; }
            public override string GetRemoteAddress() { return "127.0.0.1"; }
            public override string MapPath(string virtualPath) { return Path.Combine(HttpRuntime.AppDomainAppPath, virtualPath.TrimStart('~', '/')); }

            public override string GetKnownRequestHeader(int index)
            {
                string name = GetKnownRequestHeaderName(index);
                if (name == "Host") return "localhost";
                if (name == "Content-Length") return body.Length.ToString();
                return GetUnknownRequestHeader(name);
            }

            public override string GetUnknownRequestHeader(string name)
            {
                string value;
                return headers.TryGetValue(name, out value) ? value : null;
            }

            // The headers HttpWorkerRequest has no index for (X-Requested-With among them), which Request.Headers lists.
            public override string[][] GetUnknownRequestHeaders()
            {
                return headers.Where(h => GetKnownRequestHeaderIndex(h.Key) < 0).Select(h => new[] { h.Key, h.Value }).ToArray();
            }

            public override byte[] GetPreloadedEntityBody() { return body; }
            public override int GetPreloadedEntityBodyLength() { return body.Length; }
            public override int GetTotalEntityBodyLength() { return body.Length; }
            public override bool IsEntireEntityBodyIsPreloaded() { return true; }

            public override void SendStatus(int statusCode, string statusDescription) { Response.Status = statusCode; }
            public override void SendKnownResponseHeader(int index, string value) { Response.Headers.Add(new KeyValuePair<string, string>(GetKnownResponseHeaderName(index), value)); }
            public override void SendUnknownResponseHeader(string name, string value) { Response.Headers.Add(new KeyValuePair<string, string>(name, value)); }
            public override void SendResponseFromMemory(byte[] data, int length) { output.Write(data, 0, length); }

            public override void SendResponseFromFile(string filename, long offset, long length)
            {
                byte[] data = File.ReadAllBytes(filename);
                output.Write(data, (int)offset, length < 0 ? data.Length - (int)offset : (int)length);
            }

            // Mono ends a request with a final flush and may not call EndOfRequest.
            public override void FlushResponse(bool finalFlush)
            {
                if (finalFlush)
                    EndOfRequest();
            }

            public override void EndOfRequest()
            {
                Response.Bytes = output.ToArray();
                Response.Body = Encoding.UTF8.GetString(Response.Bytes);
                Done.Set();
            }
        }
    }
}
