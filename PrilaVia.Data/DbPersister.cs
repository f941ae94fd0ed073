/*
 * Holds one connection and an optional open transaction, which subclasses set up through Open
 * before any statement can run. PageSelect, Insert and Update build SQL with a fresh SqlQuery per
 * statement. SqlQuery turns conditions into WHERE text and collects bind values, INNER JOINs and
 * the table hint. CreateCommand then attaches the current transaction and binds the collected
 * values by index. Rows come back as object arrays and are mapped to PersistentProperties through
 * the TypeMapper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Text;
using PrilaVia.Data.Exceptions;
using PrilaVia.Data.Fields;
using PrilaVia.Data.Queries;
using PrilaVia.Data.Util;

namespace PrilaVia.Data.Internal
{
    /// <summary>
    /// An ADO.NET persister writing T-SQL: [bracket] quoting, bind parameters @p0, @p1, ... and
    /// paging by SELECT TOP (page * size), of which the rows before the page are skipped. Every
    /// statement runs through <see cref="ExecuteSecureDbCall"/>, which turns database errors into
    /// <see cref="SqlCoreException"/>.
    /// </summary>
    public abstract class DbPersister : IPersister, INativePersister
    {
        /// <summary>
        /// Null until Open succeeds and again after Dispose; the Connection property throws while
        /// it is null.
        /// </summary>
        private DbConnection connection;
        /// <summary>
        /// Set by BeginTransaction and cleared on commit, rollback or dispose; CreateCommand
        /// attaches it to every command, and null means commands run outside a transaction.
        /// </summary>
        private DbTransaction transaction;

        public ISqlTracer SqlTracer { get; set; }

        protected ITypeMapper TypeMapper { get; } = new TypeMapper();

        protected DbConnection Connection => connection ?? throw new InvalidOperationException("The persister is not connected");

        protected void Open(DbConnection dbConnection)
        {
            try
            {
                // The connection is stored only after it opens, so a failed Open leaves the
                // persister unconnected and the failed connection disposed.
                dbConnection.Open();
            }
            catch (DbException ex)
            {
                dbConnection.Dispose();
                throw new SqlCoreException(ex.Message, ex);
            }
            connection = dbConnection;
        }

        public virtual IList PageSelect(TypeProjection projection, ICondition condition, OrderBy orderBy, int page, int pageSize,
            Dictionary<string, FieldDescription> fieldTemplates, HintCondition hint, bool distinct)
        {
            // Both guards keep TOP and Skip positive: page 1 needs no skipping and pageSize 0
            // would select nothing.
            if (page < 1) throw new ArgumentOutOfRangeException(nameof(page), page, "Pages start at 1");
            if (pageSize < 1) throw new ArgumentOutOfRangeException(nameof(pageSize), pageSize, "A page holds at least one row");

            var query = new SqlQuery();
            // Rendering the condition may append joins and set Hint. Rendering the hint afterwards
            // overrides any hint found inside the condition.
            var where = query.Render(condition);
            query.Render(hint);
            // This list fixes both the SELECT column order and the index i used to read each row,
            // so the two stay aligned.
            var fields = fieldTemplates.Values.ToList();

            var sql = new StringBuilder("SELECT ");
            if (distinct) sql.Append("DISTINCT ");
            // Example: page 3 with pageSize 20 selects TOP 60, and the Skip below drops the first
            // 40, leaving rows 41 to 60.
            sql.Append("TOP ").Append(page * pageSize).Append(' ')
                .Append(string.Join(", ", fields.Select(f => SqlQuery.Quote(projection.TableName) + "." + SqlQuery.Quote(f.Name))))
                .Append(" FROM ").Append(SqlQuery.Quote(projection.TableName)).Append(query.Hint).Append(query.Joins);
            if (where != null) sql.Append(" WHERE ").Append(where);
            // The order column is resolved through the projection of orderBy.Type, so it may
            // belong to a joined table.
            if (orderBy != null)
                sql.Append(" ORDER BY ").Append(SqlQuery.Column(orderBy.Type, orderBy.Property))
                    .Append(orderBy.Ordering == Ordering.Descending ? " DESC" : " ASC");

            List<object[]> rows;
            using (var command = CreateCommand(sql.ToString(), query.Parameters))
                rows = (List<object[]>)ExecuteSecureDbCall(command, false);

            var result = new ArrayList();
            // If fewer rows exist than the skipped count, the page comes back empty rather than
            // failing.
            foreach (var row in rows.Skip((page - 1) * pageSize))
            {
                var properties = new PersistentProperties();
                for (var i = 0; i < fields.Count; i++)
                {
                    // Converts the raw column value, including DBNull, to the property's type.
                    var value = TypeMapper.FromDb(row[i], fields[i].CustomProperty.PropertyInfo.PropertyType);
                    // Old and new values start equal, so a freshly read field is not modified
                    // until its Value is changed.
                    properties.FieldProperties.Add(fields[i].Name, new Field(fields[i], value, value));
                }
                result.Add(properties);
            }
            return result;
        }

        public virtual object Insert(string tableName, PersistentProperties fields, Dictionary<string, FieldDescription> fieldTemplates)
        {
            var query = new SqlQuery();
            // Every template name must have an entry in fields; the cast assumes each entry is a
            // Field.
            var values = fieldTemplates.Values.Select(f => (Field)fields.FieldProperties[f.Name]).ToList();
            var sql = "INSERT INTO " + SqlQuery.Quote(tableName)
                      + " (" + string.Join(", ", values.Select(f => SqlQuery.Quote(f.FieldDescription.Name)))
                      + ") VALUES (" + string.Join(", ", values.Select(f => query.Bind(f.Value))) + ")";
            Run(sql, query);
            // The key returned is the value already held in fields, not one read back from the
            // database.
            return KeyField(fields, fieldTemplates).Value;
        }

        public virtual void Update(string tableName, PersistentProperties fields, Dictionary<string, FieldDescription> fieldTemplates)
        {
            var key = KeyField(fields, fieldTemplates);
            // The key column is never in SET, and only fields whose Value differs from OldValue
            // are written.
            var changed = fieldTemplates.Values.Where(f => !f.IsKey)
                .Select(f => (Field)fields.FieldProperties[f.Name]).Where(f => f.IsModified).ToList();
            // Nothing changed means no statement runs.
            if (changed.Count == 0) return;

            var query = new SqlQuery();
            // SET values are bound first, so the key takes the highest parameter number, e.g. two
            // changed fields give @p0, @p1 and key @p2.
            var sql = "UPDATE " + SqlQuery.Quote(tableName) + " SET "
                      + string.Join(", ", changed.Select(f => SqlQuery.Quote(f.FieldDescription.Name) + " = " + query.Bind(f.Value)))
                      + " WHERE " + SqlQuery.Quote(key.FieldDescription.Name) + " = " + query.Bind(key.Value);
            Run(sql, query);
        }

        public int Execute(string sql)
        {
            // No parameters are bound, so the SQL text must be complete; the result is
            // ExecuteNonQuery's affected-row count.
            using (var command = CreateCommand(sql, new List<object>()))
                return (int)ExecuteSecureDbCall(command, true);
        }

        public void BeginTransaction()
        {
            transaction = Connection.BeginTransaction();
        }

        public void CommitTransaction()
        {
            // Requires an earlier BeginTransaction; unlike rollback, this does not tolerate a null
            // transaction.
            transaction.Commit();
            transaction.Dispose();
            transaction = null;
        }

        public void RollbackTransaction()
        {
            transaction?.Rollback();
            transaction?.Dispose();
            transaction = null;
        }

        /// <summary>
        /// Runs a statement: the number of rows affected for <paramref name="nonQuery"/>, else the
        /// rows read as value arrays.
        /// </summary>
        protected virtual object ExecuteSecureDbCall(IDbCommand command, bool nonQuery)
        {
            // Tracing happens before execution, so failing statements are traced too.
            SqlTracer?.Trace(command.CommandText);
            try
            {
                if (nonQuery) return command.ExecuteNonQuery();

                var rows = new List<object[]>();
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Each row is sized to the reader's column count and filled in column
                        // order, with DBNull for null columns.
                        var row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
                }
                return rows;
            }
            catch (DbException ex)
            {
                // The wrapped message appends the SQL text to the provider's message.
                throw new SqlCoreException(ex.Message + Environment.NewLine + command.CommandText, ex);
            }
        }

        public void Dispose()
        {
            // The transaction is disposed before the connection it belongs to.
            transaction?.Dispose();
            transaction = null;
            connection?.Dispose();
            connection = null;
        }

        private IDbCommand CreateCommand(string sql, IList<object> parameters)
        {
            var command = Connection.CreateCommand();
            command.Transaction = transaction;
            command.CommandText = sql;
            for (var i = 0; i < parameters.Count; i++)
            {
                var parameter = command.CreateParameter();
                // Names follow list positions, matching the @pN placeholders produced by
                // SqlQuery.Bind.
                parameter.ParameterName = "@p" + i;
                // Null becomes DBNull and enums become integers before reaching the provider.
                parameter.Value = TypeMapper.ToDb(parameters[i]);
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private void Run(string sql, SqlQuery query)
        {
            using (var command = CreateCommand(sql, query.Parameters))
                ExecuteSecureDbCall(command, true);
        }

        private static Field KeyField(PersistentProperties fields, Dictionary<string, FieldDescription> fieldTemplates)
        {
            // Only the first template marked IsKey is used.
            var key = fieldTemplates.Values.FirstOrDefault(f => f.IsKey) ?? throw new InvalidOperationException("The fields hold no key column");
            return (Field)fields.FieldProperties[key.Name];
        }
    }

    /// <summary>
    /// Renders conditions to T-SQL, collecting bind parameters, joins and the table hint.
    /// </summary>
    internal class SqlQuery
    {
        public List<object> Parameters { get; } = new List<object>();
        public StringBuilder Joins { get; } = new StringBuilder();
        /// <summary>
        /// Empty by default, so appending it to FROM adds nothing when no hint was rendered.
        /// </summary>
        public string Hint { get; private set; } = "";

        public static string Quote(string name) => "[" + name + "]";

        public static string Column(Type type, string property)
        {
            var projection = ReflectionHelper.GetProjection(type);
            return Quote(projection.TableName) + "." + Quote(projection.GetField(property).Name);
        }

        public string Bind(object value)
        {
            Parameters.Add(value);
            // Example: the third bound value returns "@p2".
            return "@p" + (Parameters.Count - 1);
        }

        /// <summary>
        /// Returns the WHERE text of the condition, or null when it adds none.
        /// </summary>
        public string Render(ICondition condition)
        {
            switch (condition)
            {
                case null:
                    return null;
                case ConditionList list:
                    // Nested lists are rendered recursively and null parts dropped, so a list of
                    // one join and one equality yields only the equality.
                    var parts = list.Conditions.Select(Render).Where(p => p != null).ToList();
                    return parts.Count == 0 ? null : string.Join(" AND ", parts);
                case AndCondition and:
                    // UseBindParameter picks a placeholder or an inline literal for the compared
                    // value.
                    return Column(and.Type, and.Property) + " = " + (and.UseBindParameter ? Bind(and.Value) : Literal(and.Value));
                case Join join:
                    Joins.Append(" INNER JOIN ").Append(Quote(ReflectionHelper.GetProjection(join.JoinedType).TableName))
                        .Append(" ON ").Append(Column(join.Type, join.Property))
                        .Append(" = ").Append(Column(join.JoinedType, join.JoinedProperty));
                    // Joins contribute to FROM, not WHERE, so they return no condition text.
                    return null;
                case HintCondition hint:
                    // A later hint replaces an earlier one; only one is kept.
                    Hint = " " + hint.ConditionString;
                    return null;
                default:
                    throw new NotSupportedException("Unknown condition " + condition.GetType().Name);
            }
        }

        private static string Literal(object value)
        {
            switch (value)
            {
                case string text:
                    // Embedded quotes are doubled, e.g. O'Neil becomes 'O''Neil'.
                    return "'" + text.Replace("'", "''") + "'";
                case Guid guid:
                    return "'" + guid + "'";
                case DateTime date:
                    // Uses the invariant culture with a fixed ISO-like pattern, so the text does
                    // not depend on the current culture.
                    return "'" + date.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
                case bool flag:
                    return flag ? "1" : "0";
                case Enum _:
                    // Inlines enums as integers, matching how TypeMapper.ToDb stores them.
                    return Convert.ToInt32(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                default:
                    return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }
    }
}
