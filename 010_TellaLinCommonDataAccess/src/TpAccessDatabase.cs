/*
 * Persists records through the base Access persister, adding audit handling, a configured command
 * timeout and parameter rewriting. Insert and Update pass CurrentUserId and the field properties
 * to AuditTrailHelper before the base write. Every command executed through ExecuteSecureDbCall
 * gets the configured timeout. Text starting with "@" marks a command whose failure is logged and
 * returned as 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using PrilaVia.Data;
using PrilaVia.Data.Access;
using PrilaVia.Data.Internal;
using PrilaVia.Utils.IoC;
using Ninject;
using TellaLin.Module.Infrastructure.Configuration;

namespace TellaLin.Common.DataAccess
{
    /// <summary>
    /// Access implementation of <see cref="ITpDatabase"/>.
    /// </summary>
    public class TpAccessDatabase : AccessPersister, ITpDatabase
    {
        /// <summary>
        /// Read once at construction and applied to every command in ExecuteSecureDbCall.
        /// </summary>
        private readonly int timeout;

        /// <summary>
        /// Initializes a new instance of the <see cref="TpAccessDatabase"/> class.
        /// </summary>
        public TpAccessDatabase()
        {
            // The IoC kernel must have ITpBusinessConfiguration bound before this object is
            // created.
            timeout = IoC.Kernel.Get<ITpBusinessConfiguration>().DefaultSqlTimeout;
        }

        #region Implementation of ITpDatabase

        public string GetLatestVersion(string connectionString, string moduleKey)
        {
            // Empty keys are rejected too, and they also raise ArgumentNullException.
            if (string.IsNullOrEmpty(moduleKey))
            {
                throw new ArgumentNullException("moduleKey");
            }

            return AuditTrailHelper.GetLatestVersion(
                this, connectionString, moduleKey).Version;
        }

        #endregion

        /// <summary>
        /// Gets or sets the current user id.
        /// </summary>
        public Guid CurrentUserId { get; set; }

        public string PrepareSql(string sqlToPrepare)
        {
            // Replaces each named placeholder with a positional "?", so "Id = @id AND Name =
            // @name" becomes "Id = ? AND Name = ?". Parameters must then be supplied in
            // placeholder order.
            var re = new Regex(@"(?<placeholder>@\w+)", RegexOptions.Multiline);
            return re.Replace(sqlToPrepare, "?");
        }

        public ITypeMapper TypeMapper => base.TypeMapper;

        public override string ToString()
        {
            return DatabaseFile;
        }

        public override void Update(string tableName, PersistentProperties fields,
            Dictionary<string, FieldDescription> fieldTemplates)
        {
            // The helper runs before the base write, so anything it changes in the fields is
            // written too.
            AuditTrailHelper.Update(CurrentUserId, fields.FieldProperties);

            base.Update(tableName, fields, fieldTemplates);
        }

        public override object Insert(string tableName, PersistentProperties fields,
            Dictionary<string, FieldDescription> fieldTemplates)
        {
            AuditTrailHelper.Insert(CurrentUserId, fields.FieldProperties);

            return base.Insert(tableName, fields, fieldTemplates);
        }

        protected override object ExecuteSecureDbCall(IDbCommand command, bool nonQuery)
        {
            command.CommandTimeout = timeout;
            // For example, "@DELETE FROM T" runs as "DELETE FROM T". Any exception it throws is
            // logged and 0 is returned.
            if (command.CommandText.StartsWith("@"))
            {
                command.CommandText = command.CommandText.Substring(1);
                try
                {
                    return base.ExecuteSecureDbCall(command, nonQuery);
                }
                catch (Exception ex)
                {
                    IoC.TechLogService.LogException(GetType(), ex);
                    return 0;
                }
            }
            // Unmarked commands let exceptions propagate to the caller.
            return base.ExecuteSecureDbCall(command, nonQuery);
        }
    }
}
