// Stand-in for Microsoft.Owin.dll (Katana; not served here): the OWIN context, request and
// response over an OWIN environment dictionary, middleware and the app builder, with the members
// this repository calls, written from those callers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Owin.Security;

namespace Microsoft.Owin
{
    public interface IOwinContext
    {
        IOwinRequest Request { get; }
        IOwinResponse Response { get; }
        IAuthenticationManager Authentication { get; }
        T Get<T>(string key);
        IOwinContext Set<T>(string key, T value);
    }

    public class OwinContext : IOwinContext
    {
        public OwinContext(IDictionary<string, object> environment)
        {
            Environment = environment;
            Request = new OwinRequest(environment);
            Response = new OwinResponse(environment);
            Authentication = new AuthenticationManager(this);
        }

        public IDictionary<string, object> Environment { get; }
        public IOwinRequest Request { get; }
        public IOwinResponse Response { get; }
        public IAuthenticationManager Authentication { get; }

        /// <summary>
        /// A stored value of another type gives default here. Katana casts the stored value, so a
        /// type mismatch throws InvalidCastException.
        /// </summary>
        public T Get<T>(string key) => Environment.TryGetValue(key, out var value) && value is T t ? t : default;

        public IOwinContext Set<T>(string key, T value)
        {
            Environment[key] = value;
            return this;
        }
    }

    public interface IOwinRequest
    {
        bool IsSecure { get; }
        PathString PathBase { get; }
        PathString Path { get; }
        string QueryString { get; }
        IDictionary<string, string[]> Headers { get; }
        Uri Uri { get; }
        IReadableStringCollection Query { get; }
        RequestCookieCollection Cookies { get; }
        IPrincipal User { get; set; }
    }

    public class OwinRequest : IOwinRequest
    {
        public OwinRequest(IDictionary<string, object> environment)
        {
            Environment = environment;
        }

        public IDictionary<string, object> Environment { get; }
        public string Scheme => Get<string>("owin.RequestScheme") ?? "http";
        public bool IsSecure => string.Equals(Scheme, "https", StringComparison.OrdinalIgnoreCase);
        public PathString PathBase => new PathString(Get<string>("owin.RequestPathBase") ?? string.Empty);
        public PathString Path => new PathString(Get<string>("owin.RequestPath") ?? string.Empty);
        public string QueryString => Get<string>("owin.RequestQueryString") ?? string.Empty;

        public IDictionary<string, string[]> Headers =>
            Get<IDictionary<string, string[]>>("owin.RequestHeaders") ?? new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);

        public Uri Uri => new Uri(Scheme + "://" + Header("Host") + PathBase.Value + Path.Value + (QueryString.Length > 0 ? "?" + QueryString : string.Empty));

        public IReadableStringCollection Query => new ReadableStringCollection(Parse(QueryString, '&', true));

        public RequestCookieCollection Cookies => new RequestCookieCollection(Parse(Header("Cookie"), ';', false));

        public IPrincipal User
        {
            get => Get<IPrincipal>("server.User");
            set => Environment["server.User"] = value;
        }

        private T Get<T>(string key) => Environment.TryGetValue(key, out var value) && value is T t ? t : default;

        private string Header(string name) => Headers.TryGetValue(name, out var values) ? string.Join(",", values) : string.Empty;

        private static Dictionary<string, string[]> Parse(string text, char separator, bool plusIsSpace)
        {
            var result = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
            foreach (var part in (text ?? string.Empty).Split(separator).Select(p => p.Trim()).Where(p => p.Length > 0))
            {
                var index = part.IndexOf('=');
                var name = Decode(index < 0 ? part : part.Substring(0, index), plusIsSpace);
                var value = index < 0 ? string.Empty : Decode(part.Substring(index + 1), plusIsSpace);
                result[name] = result.TryGetValue(name, out var existing) ? existing.Concat(new[] { value }).ToArray() : new[] { value };
            }

            return result;
        }

        private static string Decode(string text, bool plusIsSpace) => Uri.UnescapeDataString(plusIsSpace ? text.Replace('+', ' ') : text);
    }

    public interface IOwinResponse
    {
        int StatusCode { get; set; }
        IDictionary<string, string[]> Headers { get; }
        string ContentType { get; set; }
        ResponseCookieCollection Cookies { get; }
        void Redirect(string location);
        Task WriteAsync(string text);
        void OnSendingHeaders(Action<object> callback, object state);
    }

    public class OwinResponse : IOwinResponse
    {
        public OwinResponse(IDictionary<string, object> environment)
        {
            Environment = environment;
        }

        public IDictionary<string, object> Environment { get; }

        public int StatusCode
        {
            get => Environment.TryGetValue("owin.ResponseStatusCode", out var value) && value is int code ? code : 200;
            set => Environment["owin.ResponseStatusCode"] = value;
        }

        public IDictionary<string, string[]> Headers
        {
            get
            {
                if (!(Environment.TryGetValue("owin.ResponseHeaders", out var value) && value is IDictionary<string, string[]> headers))
                {
                    Environment["owin.ResponseHeaders"] = headers = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
                }

                return headers;
            }
        }

        public string ContentType
        {
            get => Headers.TryGetValue("Content-Type", out var values) ? values.FirstOrDefault() : null;
            set => Headers["Content-Type"] = new[] { value };
        }

        public Stream Body
        {
            get => Environment.TryGetValue("owin.ResponseBody", out var value) ? value as Stream : null;
            set => Environment["owin.ResponseBody"] = value;
        }

        public ResponseCookieCollection Cookies => new ResponseCookieCollection(Headers);

        public void Redirect(string location)
        {
            StatusCode = 302;
            Headers["Location"] = new[] { location };
        }

        public Task WriteAsync(string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            return Body.WriteAsync(bytes, 0, bytes.Length);
        }

        /// <summary>The host calls the callbacks just before it sends the response headers.</summary>
        public void OnSendingHeaders(Action<object> callback, object state)
        {
            if (!(Environment.TryGetValue("server.OnSendingHeaders", out var value) && value is Action<Action<object>, object> register))
            {
                throw new NotSupportedException("The host does not offer server.OnSendingHeaders.");
            }

            register(callback, state);
        }
    }

    public interface IReadableStringCollection
    {
        string this[string key] { get; }
        string Get(string key);
    }

    public class ReadableStringCollection : IReadableStringCollection
    {
        private readonly IDictionary<string, string[]> store;

        public ReadableStringCollection(IDictionary<string, string[]> store)
        {
            this.store = store;
        }

        public string this[string key] => Get(key);

        /// <summary>Several values for one key come back joined with commas; a missing key gives null.</summary>
        public string Get(string key) => store.TryGetValue(key, out var values) ? string.Join(",", values) : null;
    }

    public class RequestCookieCollection : ReadableStringCollection
    {
        public RequestCookieCollection(IDictionary<string, string[]> store) : base(store)
        {
        }
    }

    /// <summary>
    /// This stub has no Domain option, so Append never writes a domain attribute, unlike Katana's
    /// CookieOptions and ResponseCookieCollection.
    /// </summary>
    public class CookieOptions
    {
        public string Path { get; set; } = "/";
        public DateTime? Expires { get; set; }
        public bool Secure { get; set; }
        public bool HttpOnly { get; set; }
    }

    /// <summary>Writes Set-Cookie response headers.</summary>
    public class ResponseCookieCollection
    {
        private readonly IDictionary<string, string[]> headers;

        public ResponseCookieCollection(IDictionary<string, string[]> headers)
        {
            this.headers = headers;
        }

        public void Append(string key, string value, CookieOptions options)
        {
            var cookie = new StringBuilder(Uri.EscapeDataString(key) + "=" + Uri.EscapeDataString(value ?? string.Empty));
            if (!string.IsNullOrEmpty(options.Path)) cookie.Append("; path=" + options.Path);
            if (options.Expires.HasValue) cookie.Append("; expires=" + options.Expires.Value.ToUniversalTime().ToString("ddd, dd-MMM-yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + " GMT");
            if (options.Secure) cookie.Append("; secure");
            if (options.HttpOnly) cookie.Append("; HttpOnly");
            headers["Set-Cookie"] = (headers.TryGetValue("Set-Cookie", out var existing) ? existing : new string[0]).Concat(new[] { cookie.ToString() }).ToArray();
        }

        public void Delete(string key, CookieOptions options)
        {
            Append(key, string.Empty, new CookieOptions { Path = options.Path, Expires = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc) });
        }
    }

    public struct PathString
    {
        public PathString(string value)
        {
            // Any string is accepted here. Katana's PathString throws ArgumentException for a
            // non-empty value that does not start with '/'.
            Value = value;
        }

        public string Value { get; }

        public bool HasValue => !string.IsNullOrEmpty(Value);
    }

    public abstract class OwinMiddleware
    {
        protected OwinMiddleware(OwinMiddleware next)
        {
            Next = next;
        }

        protected OwinMiddleware Next { get; set; }

        public abstract Task Invoke(IOwinContext context);
    }

    /// <summary>Names the class whose Configuration(IAppBuilder) method builds the OWIN pipeline.</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class OwinStartupAttribute : Attribute
    {
        /// <summary>
        /// Only the type-taking constructor exists here; Katana's attribute also takes a friendly
        /// name and a method name.
        /// </summary>
        public OwinStartupAttribute(Type startupType)
        {
            StartupType = startupType;
        }

        public Type StartupType { get; }
    }
}
