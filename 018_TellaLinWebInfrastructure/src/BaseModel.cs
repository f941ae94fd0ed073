namespace TellaLin.Web.Infrastructure
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    using PrilaVia.Utils.IoC;

    using TellaLin.Web.Infrastructure.Controller;

    /// <summary>
    /// Base class for all TpView Models
    /// </summary>
    [Serializable]
    [DataContract]
    public class BaseModel<TSessionStore>
        where TSessionStore : SessionStoreBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BaseModel{TSessionStore}"/> class. 
        /// </summary>
        public BaseModel()
            : this(default(TSessionStore))
        {
        }

        /// <summary>
        /// When no store is passed, which includes the parameterless constructor, the store is
        /// resolved from the container.
        /// </summary>
        public BaseModel(TSessionStore sessionStore)
        {
            SessionStore = sessionStore ?? IoC.Kernel.Get<TSessionStore>();
        }

        /// <summary>
        /// Exceptions while computing this model.
        /// </summary>
        [DataMember]
        public string Exception { get; set; }

        [IgnoreDataMember]
        protected TSessionStore SessionStore { get; }

        /// <summary>
        /// Always returns a new list, and an empty one when the store, authentication or
        /// permissions are null.
        /// </summary>
        [IgnoreDataMember]
        public List<string> Permissions => this.SessionStore?.TpAuthentication?.Permissions?.ToList() ?? new List<string>();
    }
}
