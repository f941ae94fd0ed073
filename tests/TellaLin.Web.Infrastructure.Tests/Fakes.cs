using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;
using System.Web;

namespace TellaLin.Web.Infrastructure.Tests
{
    /// <summary>A request context without a web server: the parts the tested code reads and writes.</summary>
    internal class FakeHttpContext : HttpContextBase
    {
        /// <summary>
        /// Typed access to the same instances that Request and Response return, so tests need no
        /// casts.
        /// </summary>
        public FakeRequest FakeRequest { get; } = new FakeRequest();
        public FakeResponse FakeResponse { get; } = new FakeResponse();
        public override HttpRequestBase Request => FakeRequest;
        public override HttpResponseBase Response => FakeResponse;
    }

    internal class FakeRequest : HttpRequestBase
    {
        /// <summary>
        /// Defaults to GET, which JSON results refuse unless allowed. Languages stays null until a
        /// test sets it.
        /// </summary>
        public string Method { get; set; } = "GET";
        public string[] Languages { get; set; }
        public NameValueCollection Variables { get; } = new NameValueCollection();
        public override string HttpMethod => Method;
        public override string[] UserLanguages => Languages;
        public override NameValueCollection ServerVariables => Variables;
    }

    internal class FakeResponse : HttpResponseBase
    {
        public StringBuilder Output { get; } = new StringBuilder();
        public override string ContentType { get; set; }
        public override Encoding ContentEncoding { get; set; }
        /// <summary>
        /// Written text accumulates across calls instead of replacing earlier output.
        /// </summary>
        public override void Write(string s) => Output.Append(s);
    }

    internal class FakeCookieRepository : ICookieRepository
    {
        public Dictionary<string, string> Cookies { get; } = new Dictionary<string, string>();
        public List<string> Updated { get; } = new List<string>();
        /// <summary>
        /// A missing key reads as an empty string, not null.
        /// </summary>
        public string GetElement(string cookieKey) => Cookies.TryGetValue(cookieKey, out var value) ? value : string.Empty;
        public bool HasElement(string cookieKey) => Cookies.ContainsKey(cookieKey);
        /// <summary>
        /// Dictionary.Add throws on an existing key, so adding a cookie twice fails the test
        /// instead of overwriting it.
        /// </summary>
        public void AddElement(string cookieKey, string content) => Cookies.Add(cookieKey, content);

        public void UpdateElement(string cookieKey, string content)
        {
            Cookies[cookieKey] = content;
            // Only updates are recorded, in call order and with duplicates kept. Adds leave this
            // list untouched.
            Updated.Add(cookieKey);
        }
    }
}
