using System;

namespace TellaLin.Module.Infrastructure.DatabaseProvider
{
    /// <summary>
    /// Implemenation of <see cref="IEntity"/> (to use for unit tests)
    /// </summary>
    /// <seealso cref="TellaLin.Module.Infrastructure.DatabaseProvider.IEntity" />
    [Serializable]
    public class EntityStub : IEntity
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>
        /// The id.
        /// </value>
        public Guid Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        /// <summary>
        /// Each instance gets a new random Id, so stubs differ by Id unless one is assigned.
        /// </summary>
        private Guid id = Guid.NewGuid();

        /// <summary>
        /// Starts true; nothing here clears it, so callers set it.
        /// </summary>
        private bool isNew = true;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is new.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is new; otherwise, <c>false</c>.
        /// </value>
        public bool IsNew
        {
            get
            {
                return isNew;
            }
            set
            {
                isNew = value;
            }
        }
    }
}
