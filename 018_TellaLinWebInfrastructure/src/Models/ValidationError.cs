namespace TellaLin.Web.Infrastructure.Models
{
    using System;

    /// <summary>
    /// A validation error for json results.
    /// </summary>
    [Serializable]
    public class ValidationError
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        public string status { get; set; }
    }
}
