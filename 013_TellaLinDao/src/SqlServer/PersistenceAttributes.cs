using System;

namespace TellaLin.Dao.SqlServer
{
    /// <summary>
    /// Marks a property as a column of the generated persistence layer; StoreName names the
    /// stored column when it differs from the property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class BdColumnAttribute : Attribute
    {
        public string StoreName { get; set; }
    }

    /// <summary>
    /// Marks a property that is not stored.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class NonPersistentAttribute : Attribute
    {
    }

    /// <summary>
    /// Table, read view and key mapping of an entity class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class DbTableAttribute : Attribute
    {
        public string SqlTableName { get; set; }

        public string SqlReadView { get; set; }

        public string NameAssociationMappingStore { get; set; }

        /// <summary>
        /// Prefix of the stored columns behind computed properties, e.g. "Stored_".
        /// </summary>
        public string PrefixStoreAttributes { get; set; }

        public string IdPropertyName { get; set; }

        public string[] SqlPrimaryKeys { get; set; }
    }

    /// <summary>
    /// Names the store class (see <see cref="Db"/>) that loads and saves the entity.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class UseDbStoreAttribute : Attribute
    {
        public UseDbStoreAttribute(Type storeType)
        {
            StoreType = storeType;
        }

        public Type StoreType { get; }
    }

    /// <summary>
    /// Associates a class or property with the type it is mapped to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class DbAssociationAttribute : Attribute
    {
        public Type MappedToType { get; set; }
    }

    /// <summary>
    /// Which DTOs are generated for an entity in the core and in the services.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class EntityDtoAttribute : Attribute
    {
        public EntityDtoType CoreDtoTypes { get; set; }

        public EntityDtoType ServiceDtoTypes { get; set; }

        public Type TakeDtoBasePropertiesFrom { get; set; }
    }

    [Flags]
    public enum EntityDtoType
    {
        Normal = 1,
        Readable = 2,
        All = Normal | Readable
    }
}
