using System;
using System.Collections;
using System.Collections.Generic;

namespace PrilaVia.Data.Util
{
    public class UltraFastDictionary<TKey, TValue> : Dictionary<TKey, TValue>
    {
    }

    /// <summary>
    /// Shows an untyped list as a sequence of <typeparamref name="T"/>.
    /// </summary>
    public class ListAdapter<T> : IEnumerable<T>
    {
        private readonly IList list;

        public ListAdapter(IList list) { this.list = list; }

        public IEnumerator<T> GetEnumerator()
        {
            foreach (T item in list) yield return item;
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// Receives each SQL statement before it runs.
    /// </summary>
    public interface ISqlTracer
    {
        void Trace(string sql);
    }

    /// <summary>
    /// Writes each statement to the trace listeners.
    /// </summary>
    public class SqlTracer : ISqlTracer
    {
        public void Trace(string sql)
        {
            System.Diagnostics.Trace.WriteLine(sql, "SQL");
        }
    }
}

namespace PrilaVia.Data.Exceptions
{
    /// <summary>
    /// A statement or connection failed in the database.
    /// </summary>
    [Serializable]
    public class SqlCoreException : Exception
    {
        public SqlCoreException(string message, Exception innerException) : base(message, innerException) { }
    }
}

namespace PrilaVia.Data.Repository
{
    /// <summary>
    /// The result of comparing a mapped type with its table.
    /// </summary>
    public class IntegrityInfo
    {
        public bool IsValid { get; set; }
        public bool TableExists { get; set; }
        public string TableName { get; set; }
        public Internal.FieldDescription[] MismatchedFields { get; set; } = new Internal.FieldDescription[0];
    }
}
