using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Data.Fields;
using PrilaVia.Data.Internal;
using PrilaVia.Data.Queries;

namespace PrilaVia.Data
{
    /// <summary>
    /// How a mapper's changes reach the database. Manual: saved objects are written when a
    /// <see cref="Transaction"/> on the mapper is flushed or committed.
    /// </summary>
    public enum Transactions
    {
        Manual
    }

    /// <summary>
    /// The state that mappers sharing one connection share: the persister, the objects loaded
    /// (with the values read, for change tracking), the changes waiting to be written and the open
    /// database transaction. It stays valid until the mapper that created it is disposed.
    /// </summary>
    public class TransactionContext
    {
        private readonly Dictionary<IValueObject, PersistentProperties> loaded = new Dictionary<IValueObject, PersistentProperties>();
        private readonly List<PersistentObject> pending = new List<PersistentObject>();
        private readonly List<PersistentObject> written = new List<PersistentObject>();
        private bool inTransaction;

        internal TransactionContext(IObjectFactory objectFactory, IPersister persister)
        {
            ObjectFactory = objectFactory;
            Persister = persister;
        }

        public IObjectFactory ObjectFactory { get; }
        public IPersister Persister { get; }
        public bool IsValid { get; private set; } = true;

        /// <summary>
        /// Sets the object's properties to the values of <paramref name="row"/> (nulls only on
        /// reference types) and tracks them as the values read.
        /// </summary>
        internal void Fill(IValueObject valueObject, PersistentProperties row)
        {
            foreach (Field field in row.FieldProperties.Values)
            {
                if (field.Value != null || !field.Type.IsValueType)
                    field.FieldDescription.CustomProperty.PropertyInfo.SetValue(valueObject, field.Value);
            }
            if (valueObject is Entity entity) entity.IsNew = false;
            loaded[valueObject] = row;
        }

        internal void Register(IValueObject valueObject)
        {
            var projection = ReflectionHelper.GetProjection(valueObject.GetType());
            loaded.TryGetValue(valueObject, out var read);
            var isNew = valueObject is Entity entity ? entity.IsNew : read == null;
            var properties = new PersistentProperties();
            foreach (var template in projection.GetFieldTemplates(true).Values)
            {
                var value = template.CustomProperty.PropertyInfo.GetValue(valueObject);
                var oldValue = read != null ? ((Field)read.FieldProperties[template.Name]).Value : null;
                properties.FieldProperties.Add(template.Name, new Field(template, oldValue, value) { IsNew = isNew });
            }
            pending.RemoveAll(p => ReferenceEquals(p.ValueObject, valueObject));
            pending.Add(new PersistentObject(valueObject, properties, isNew));
        }

        /// <summary>
        /// Starts a database transaction unless one is open; true when this call started it.
        /// </summary>
        internal bool Begin()
        {
            if (inTransaction) return false;
            Persister.BeginTransaction();
            inTransaction = true;
            return true;
        }

        /// <summary>
        /// Writes the waiting changes. Values the persister set while writing (audit columns) are
        /// copied back into the objects.
        /// </summary>
        internal void Flush()
        {
            foreach (var po in pending.ToList())
            {
                var projection = ReflectionHelper.GetProjection(po.ValueObject.GetType());
                var templates = projection.GetFieldTemplates(true);
                if (po.IsNew)
                    Persister.Insert(projection.TableName, po.Properties, templates);
                else if (po.IsModified)
                    Persister.Update(projection.TableName, po.Properties, templates);

                var stored = new PersistentProperties();
                foreach (Field field in po.Properties.FieldProperties.Values)
                    stored.FieldProperties.Add(field.FieldDescription.Name, new Field(field.FieldDescription, field.Value, field.Value));
                Fill(po.ValueObject, stored);
                pending.Remove(po);
                written.Add(po);
            }
        }

        internal List<PersistentObject> Commit()
        {
            Flush();
            Persister.CommitTransaction();
            inTransaction = false;
            var result = written.ToList();
            written.Clear();
            return result;
        }

        internal void Rollback()
        {
            if (!inTransaction) return;
            Persister.RollbackTransaction();
            inTransaction = false;
            pending.Clear();
            written.Clear();
        }

        internal void Close()
        {
            Rollback();
            IsValid = false;
            Persister.Dispose();
        }
    }

    /// <summary>
    /// Loads value objects from a persister and tracks their changes. A mapper created with a
    /// persister owns its <see cref="TransactionContext"/> and closes it (and the persister) when
    /// disposed; one created with an existing context shares it and leaves it open.
    /// </summary>
    public class ObjectMapper : IDisposable
    {
        private readonly IObjectFactory objectFactory;
        private readonly bool ownsContext;

        public ObjectMapper(IObjectFactory objectFactory, IPersister persister, Transactions transactions)
        {
            this.objectFactory = objectFactory;
            TransactionContext = new TransactionContext(objectFactory, persister);
            ownsContext = true;
        }

        public ObjectMapper(IObjectFactory objectFactory, TransactionContext transactionContext)
        {
            if (!transactionContext.IsValid) throw new ObjectDisposedException(nameof(TransactionContext));
            this.objectFactory = objectFactory ?? transactionContext.ObjectFactory;
            TransactionContext = transactionContext;
        }

        public double DatabaseVersion { get; set; }

        public TransactionContext TransactionContext { get; }

        public IPersister Persister => TransactionContext.Persister;

        /// <summary>
        /// Loads the object of <paramref name="type"/> with key <paramref name="id"/>, or null.
        /// </summary>
        public IValueObject FlatLoad(Type type, Guid id)
        {
            var list = FlatPaging(type, new AndCondition(type, ReflectionHelper.KEY_PROPERTY, id), null, 1, 1);
            return list.Count == 0 ? null : (IValueObject)list[0];
        }

        /// <summary>
        /// Loads page <paramref name="page"/> (1-based) of <paramref name="pageSize"/> objects.
        /// </summary>
        public IList FlatPaging(Type type, ICondition condition, OrderBy orderBy, int page, int pageSize)
        {
            var projection = ReflectionHelper.GetProjection(type);
            var rows = Persister.PageSelect(projection, condition, orderBy, page, pageSize, projection.GetFieldTemplates(true), null, false);
            var result = new ArrayList();
            foreach (PersistentProperties row in rows)
            {
                var valueObject = objectFactory.Create(type);
                TransactionContext.Fill(valueObject, row);
                result.Add(valueObject);
            }
            return result;
        }

        /// <summary>
        /// Marks the object to be inserted (new) or updated (its changed fields) on the next flush.
        /// </summary>
        public void Save(IValueObject valueObject) => TransactionContext.Register(valueObject);

        public void Dispose()
        {
            if (ownsContext && TransactionContext.IsValid) TransactionContext.Close();
        }
    }

    /// <summary>
    /// A database transaction on a mapper's context; inside an open one it joins it, and only the
    /// outermost commits. Disposed without Commit, it rolls back.
    /// </summary>
    public class Transaction : IDisposable
    {
        private readonly bool outermost;
        private bool done;

        public Transaction(ObjectMapper mapper)
        {
            Mapper = mapper;
            outermost = mapper.TransactionContext.Begin();
        }

        public ObjectMapper Mapper { get; }

        public void Flush() => Mapper.TransactionContext.Flush();

        /// <summary>
        /// Writes the waiting changes, commits, and returns the objects written.
        /// </summary>
        public List<PersistentObject> Commit()
        {
            List<PersistentObject> written;
            if (outermost)
            {
                written = Mapper.TransactionContext.Commit();
            }
            else
            {
                Flush();
                written = new List<PersistentObject>();
            }
            done = true;
            return written;
        }

        public void Dispose()
        {
            if (outermost && !done) Mapper.TransactionContext.Rollback();
        }
    }

    /// <summary>
    /// The per-thread transaction state that lets nested mappers share one connection.
    /// </summary>
    public static class OBM
    {
        [ThreadStatic]
        private static ThreadTransaction currentTransaction;

        public static ThreadTransaction CurrentTransaction
        {
            get => currentTransaction;
            set => currentTransaction = value;
        }

        public class ThreadTransaction
        {
            public TransactionContext TransactionContext { get; set; }

            public IObjectFactory ObjectFactory => TransactionContext?.ObjectFactory;
        }
    }
}
