using System;
using PrilaVia.Data;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Common.DataAccess
{
    /// <summary>
    /// Base class for entities with CUD audit fields.
    /// </summary>
    [Serializable]
    public abstract class AuditEntity : Entity, IAuditEntity
	{
		/// <summary>
		/// Holds a user Id, tied to User.Id by a foreign key without cascade delete, so a user who
		/// created rows cannot be removed while those rows exist.
		/// </summary>
		private Guid createdBy;
        /// <summary>
        /// Gets or sets the created by.
        /// </summary>
        /// <value>The created by.</value>
        [PropertyName("CREATED_BY"), ForeignKey(typeof(User), "Id", DeleteCascade.NoCascadeDelete), Required]
		public Guid CreatedBy
		{
			get { return createdBy; }
			set { createdBy = value; }
		}

		private DateTime created;
        /// <summary>
        /// Gets or sets the created.
        /// </summary>
        /// <value>The created.</value>
        [PropertyName("CREATED"), Required]
		public DateTime Created
		{
			get { return created; }
			set { created = value; }
		}

		/// <summary>
		/// Same non-cascading foreign key as CreatedBy; AuditTrailHelper.Update sets it on every
		/// update when a user is logged in.
		/// </summary>
		private Guid lastUpdateBy;
        /// <summary>
        /// Gets or sets the by whom was this instance last updated.
        /// </summary>
        /// <value>The Id of the user that modified this instance last.</value>
        [PropertyName("LASTUPDATE_BY"), ForeignKey(typeof(User), "Id", DeleteCascade.NoCascadeDelete), Required]
		public Guid LastUpdateBy
		{
			get { return lastUpdateBy; }
			set { lastUpdateBy = value; }
		}

		private DateTime lastUpdate;
        /// <summary>
        /// Gets or sets when was this instance updated last.
        /// </summary>
        /// <value>The date of last modification.</value>
        [PropertyName("LASTUPDATE"), Required]
		public DateTime LastUpdate
		{
			get { return lastUpdate; }
			set { lastUpdate = value; }
		}

		/// <summary>
		/// Not mapped to a column; filled from CreatedBy by DataAccessBase.EnrichEntity and left
		/// stale if CreatedBy changes until enrichment runs again.
		/// </summary>
		private ICoreUser createdByUser;
        /// <summary>
        /// Gets or sets the created by user.
        /// </summary>
        /// <value>The created by user.</value>
        [Ignore]
		public ICoreUser CreatedByUser
		{
			get { return createdByUser; }
			set { createdByUser = value; }
		}

		/// <summary>
		/// Not mapped to a column; EnrichEntity reloads it whenever its Id no longer matches
		/// LastUpdateBy.
		/// </summary>
		private ICoreUser lastUpdateByUser;
        /// <summary>
        /// Gets or sets the last update by user.
        /// </summary>
        /// <value>The last update by user.</value>
        [Ignore]
		public ICoreUser LastUpdateByUser
		{
			get { return lastUpdateByUser; }
			set { lastUpdateByUser = value; }
		}
	}
}
