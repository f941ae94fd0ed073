namespace TellaLin.Web.Infrastructure
{
    using System;
    using System.Web.Mvc;

    using Newtonsoft.Json;

    /// <summary>
    /// Returns a Json string with the serialized object
    /// The Newtonsoft serializer, which considers looping references from
    /// entity framework models
    /// </summary>
    public class JsonNetResult : JsonResult
    {
        /// <summary>
        /// Reference loops are ignored, so cyclic object graphs serialize instead of throwing.
        /// </summary>
        public JsonNetResult()
        {
            Settings = new JsonSerializerSettings
            {
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore
            };
        }

        /// <summary>
        /// Callers may change these settings before execution; the setter is private, but the
        /// object itself is shared.
        /// </summary>
        public JsonSerializerSettings Settings { get; private set; }

        /// <summary>
        /// Executes the result.
        /// </summary>
        /// <param name="context">
        /// The context.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// context
        /// </exception>
        public override void ExecuteResult(ControllerContext context)
        {
            if (context == null) throw new ArgumentNullException("context");

            // This mirrors JsonResult: GET is refused unless AllowGet is set.
            if ((this.JsonRequestBehavior == JsonRequestBehavior.DenyGet) &&
                    string.Equals(context.HttpContext.Request.HttpMethod, "GET", StringComparison.OrdinalIgnoreCase))
                throw new InvalidOperationException("JSON GET is not allowed");

            var response = context.HttpContext.Response;

            response.ContentType = string.IsNullOrEmpty(this.ContentType) ? "application/json" : this.ContentType;

            if (this.ContentEncoding != null)
                response.ContentEncoding = this.ContentEncoding;

            // A null Data writes an empty body with the content type still set.
            if (this.Data == null)
                return;

            response.Write(JsonConvert.SerializeObject(this.Data, this.Settings));
        }
    }
}
