namespace TellaLin.Web.Infrastructure
{
    using System;
    using System.Globalization;
    using System.Threading;

    /// <summary>
    /// Wraps a specific culture. Used for easy culture switching inside <see langword="using"/> statements.
    /// </summary>
    public class CultureContext : IDisposable
    {
        private readonly CultureInfo oldCultureInfo;

        /// <summary>
        /// Initializes a new instance of the <see cref="CultureContext"/> class.
        /// </summary>
        /// <param name="info">
        /// The info.
        /// </param>
        public CultureContext(CultureInfo info)
        {
            // The previous UI culture is captured so Dispose can restore it. Only the UI culture
            // changes; CurrentCulture is untouched.
            this.oldCultureInfo = Thread.CurrentThread.CurrentUICulture;
            Thread.CurrentThread.CurrentUICulture = info;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CultureContext"/> class.
        /// </summary>
        /// <param name="info">
        /// The info.
        /// </param>
        public CultureContext(string info)
            : this(new CultureInfo(info))
        {
        }

        /// <summary>
        /// Resets the CurrentUICulture to the old culture.
        /// </summary>
        public void Dispose()
        {
            // The culture is restored on whichever thread calls Dispose, so dispose on the same
            // thread that constructed the context.
            Thread.CurrentThread.CurrentUICulture = this.oldCultureInfo;
        }
    }
}
