namespace TellaLin.Web.Infrastructure
{
    using System;
    using System.Web;

    /// <summary>
    /// Class for storing the preferred language for each client in a cookie.
    /// </summary>
    public class CurrentLanguageStore
    {
        private readonly ICookieRepository cookieRep;

        private readonly HttpContextBase context;

        /// <summary>
        /// Initializes a new instance of the <see cref="CurrentLanguageStore"/> class.
        /// </summary>
        public CurrentLanguageStore()
        {
            // This constructor binds to HttpContext.Current and throws outside a request.
            this.cookieRep = new HttpCookieRepository();
            this.context = new HttpContextWrapper(HttpContext.Current);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CurrentLanguageStore"/> class.
        /// </summary>
        /// <param name="baseContext">
        /// The base context.
        /// </param>
        /// <param name="cookieRepository">
        /// The cookie repository.
        /// </param>
        public CurrentLanguageStore(HttpContextBase baseContext, ICookieRepository cookieRepository)
        {
            // The Repository stores and gets the cookie.
            this.cookieRep = cookieRepository;

            //// We need the httpContext to get the user languages from the HTTP header.
            this.context = baseContext;
        }

        /// <summary>
        /// This method returns the prefered language from a client request
        /// The method checks if a stored coockie is available, if not
        /// it returns the system's language.
        /// </summary>
        /// <returns>
        /// The <see cref="LanguageKey"/>.
        /// </returns>
        public LanguageKey GetPreferredLanguage()
        {
            // A stored cookie always wins over the browser's Accept-Language header.
            var userLanguages = this.context.Request.UserLanguages;
            if (this.cookieRep.HasElement(CookieKey.USER_LANGUAGE))
            {
                var preferredStoredLang = this.cookieRep.GetElement(CookieKey.USER_LANGUAGE);

                // A cookie that is present but blank, or unknown, means English and does not fall
                // through to the header.
                if (string.IsNullOrWhiteSpace(preferredStoredLang))
                {
                    return LanguageKey.En;
                }

                if (preferredStoredLang.ToLower() == LanguageKey.De.ToString().ToLower())
                {
                    return LanguageKey.De;
                }

                if (preferredStoredLang.ToLower() == LanguageKey.Fr.ToString().ToLower())
                {
                    return LanguageKey.Fr;
                }

                // default: english
                return LanguageKey.En;
            }

            if (userLanguages == null)
            {
                return LanguageKey.En;
            }

            // Header entries are checked in order and the first supported prefix wins. Matching is
            // case-sensitive on lowercase names, so "DE-de" is not matched here.
            foreach (var lang in userLanguages)
            {
                // intentionally only the first two letter of the
                // user language will be taken account: de-DE --> de.
                if (lang.StartsWith(LanguageKey.De.ToString().ToLower()))
                {
                    return LanguageKey.De;
                }

                if (lang.StartsWith(LanguageKey.En.ToString().ToLower()))
                {
                    return LanguageKey.En;
                }

                if (lang.StartsWith(LanguageKey.Fr.ToString().ToLower()))
                {
                    return LanguageKey.Fr;
                }
            }

            return LanguageKey.En;
        }

        /// <summary>
        /// This method stores the prefered language.
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        public void SetPreferredLanguage(LanguageKey key)
        {
            // An existing request cookie is updated in the response instead of being appended, so
            // two cookies with the same name are not sent.
            if (this.cookieRep.HasElement(CookieKey.USER_LANGUAGE))
            {
                this.cookieRep.UpdateElement(CookieKey.USER_LANGUAGE, key.ToString());
            }
            else
            {
                this.cookieRep.AddElement(CookieKey.USER_LANGUAGE, key.ToString());
            }
        }
    }
}
