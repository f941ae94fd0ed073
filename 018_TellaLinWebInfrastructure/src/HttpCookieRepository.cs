namespace TellaLin.Web.Infrastructure
{
    using System;
    using System.Web;

    /// <summary>
    /// A Repository for Cookies
    /// </summary>
    public class HttpCookieRepository : ICookieRepository
    {
        /// <summary>
        /// This is the HttpContext instance.
        /// </summary>
        private readonly HttpContextBase httpContext;

        /// <summary>
        /// Initializes a new instance of the <see cref="HttpCookieRepository"/> class.
        /// </summary>
        public HttpCookieRepository()
        {
            // The repository binds to the current request at construction and throws when no
            // request is active.
            this.httpContext = new HttpContextWrapper(HttpContext.Current);
        }

        /// <summary>
        /// This method gets the value of a cookie
        /// via the cookie key. If the cookie does not exists
        /// an empty string is returned.
        /// </summary>
        /// <param name="cookieKey">
        /// The cookie key.
        /// </param>
        /// <returns>
        /// The Cookie value
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// The cookie key is NULL
        /// </exception>
        public string GetElement(string cookieKey)
        {
            if (string.IsNullOrEmpty(cookieKey))
            {
                throw new ArgumentNullException("cookieKey");
            }

            // Only request cookies are read, so a value added in the same request is not visible
            // until the next request.
            var httpCookie = this.httpContext.Request.Cookies.Get(cookieKey);

            if (httpCookie == null)
            {
                // A missing cookie yields an empty string, not null; callers that need to detect
                // absence should use HasElement.
                return string.Empty;
            }

            return httpCookie.Value;
        }

        /// <summary>
        /// Checks if the cookie exists.
        /// </summary>
        /// <param name="cookieKey">
        /// The cookie key.
        /// </param>
        /// <returns>
        /// True if the cookie exists.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// The cookie key is NULL
        /// </exception>
        public bool HasElement(string cookieKey)
        {
            if (string.IsNullOrEmpty(cookieKey))
            {
                throw new ArgumentNullException("cookieKey");
            }

            return this.httpContext.Request.Cookies.Get(cookieKey) != null;
        }

        /// <summary>
        /// Updates the cookie for a certain key.
        /// </summary>
        /// <param name="cookieKey">
        /// The cookie key.
        /// </param>
        /// <param name="content">
        /// The content.
        /// </param>
        /// <exception cref="ArgumentException">
        /// The cookie does not exists
        /// </exception>
        public void UpdateElement(string cookieKey, string content)
        {
            // Unlike the other methods, there is no null or empty key check here; a bad key
            // surfaces as a missing cookie and throws ArgumentException.
            var httpCookie = this.httpContext.Request.Cookies.Get(cookieKey);
            if (httpCookie == null)
            {
                throw new ArgumentException("The cookie does not exists", "cookieKey");
            }

            // The request cookie object itself is modified and then sent back through the
            // response.
            httpCookie.Value = content;
            this.httpContext.Response.Cookies.Set(httpCookie);
        }

        /// <summary>
        /// Adds a cookie with a given value.
        /// </summary>
        /// <param name="cookieKey">
        /// The cookie key.
        /// </param>
        /// <param name="content">
        /// The content.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// cookieKey is NULL
        /// </exception>
        public void AddElement(string cookieKey, string content)
        {
            if (string.IsNullOrEmpty(cookieKey))
            {
                throw new ArgumentNullException("cookieKey");
            }

            var c = new HttpCookie(cookieKey, content);
            // AppendCookie adds the cookie even if one with the same key already exists; use
            // UpdateElement for existing cookies.
            this.httpContext.Response.AppendCookie(c);
        }
    }
}
