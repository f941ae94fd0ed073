using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using PrilaVia.Data.Internal;
using PrilaVia.Data.Queries;

namespace PrilaVia.Data
{
    /// <summary>
    /// An object the mapper can create and fill from a row.
    /// </summary>
    public interface IValueObject
    {
        /// <summary>
        /// Returns a fresh empty instance of the same type.
        /// </summary>
        IValueObject CreateNewObject();
    }

    /// <summary>
    /// A mapped object with a Guid key held in the column "Id". New instances get a new key and
    /// are inserted on their first save; loaded ones are updated.
    /// </summary>
    [Serializable]
    public abstract class Entity : IValueObject
    {
        public Guid Id { get; set; } = Guid.NewGuid();

        [Ignore]
        public bool IsNew { get; set; } = true;

        public abstract IValueObject CreateNewObject();
    }

    /// <summary>
    /// Creates the objects the mapper fills.
    /// </summary>
    public interface IObjectFactory
    {
        IValueObject Create(Type type);
    }

    /// <summary>
    /// Creates any value object type: one instance per type is kept and asked for new objects.
    /// </summary>
    public class UniversalFactory : IObjectFactory
    {
        private readonly ConcurrentDictionary<Type, IValueObject> prototypes = new ConcurrentDictionary<Type, IValueObject>();

        public IValueObject Create(Type type)
        {
            return prototypes.GetOrAdd(type, t => (IValueObject)Activator.CreateInstance(t)).CreateNewObject();
        }
    }

    /// <summary>
    /// Reads and writes rows of one database. Rows come and go as <see cref="PersistentProperties"/>
    /// keyed by column name.
    /// </summary>
    public interface IPersister : IDisposable
    {
        /// <summary>
        /// Returns the rows of page <paramref name="page"/> (1-based) of size <paramref name="pageSize"/>
        /// as a list of <see cref="PersistentProperties"/> holding the columns of <paramref name="fieldTemplates"/>.
        /// </summary>
        IList PageSelect(TypeProjection projection, ICondition condition, OrderBy orderBy, int page, int pageSize,
            Dictionary<string, FieldDescription> fieldTemplates, HintCondition hint, bool distinct);

        /// <summary>
        /// Inserts a row and returns its key.
        /// </summary>
        object Insert(string tableName, PersistentProperties fields, Dictionary<string, FieldDescription> fieldTemplates);

        /// <summary>
        /// Writes the modified fields of a row, found by its key.
        /// </summary>
        void Update(string tableName, PersistentProperties fields, Dictionary<string, FieldDescription> fieldTemplates);

        void BeginTransaction();
        void CommitTransaction();
        void RollbackTransaction();
    }

    /// <summary>
    /// A persister that runs SQL text as given.
    /// </summary>
    public interface INativePersister
    {
        /// <summary>
        /// Runs a statement and returns the number of rows it affected.
        /// </summary>
        int Execute(string sql);
    }
}
