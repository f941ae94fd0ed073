using System;
using System.Collections.Generic;
using System.Data;
using PrilaVia.Data.Internal;
using PrilaVia.Data.SqlServer;
using PrilaVia.Utils.IoC;
using Ninject;
using TellaLin.Module.Infrastructure.Configuration;

namespace TellaLin.Common.DataAccess
{
    /// <summary>
    /// SQL Server implementation of <see cref="ITpDatabase"/>.
    /// </summary>
    public class TpSqlDatabase : SqlPersister, ITpDatabase
    {
        private readonly int timeout;

        /// <summary>
        /// Initializes a new instance of the <see cref="TpSqlDatabase"/> class.
        /// </summary>
        public TpSqlDatabase()
        {
            timeout = IoC.Kernel.Get<ITpBusinessConfiguration>().DefaultSqlTimeout;
        }

        public string GetLatestVersion(string connectionString, string moduleKey)
        {
            if (string.IsNullOrEmpty(moduleKey))
            {
                throw new ArgumentNullException("moduleKey");
            }

            return AuditTrailHelper.GetLatestVersion(
                this, connectionString, moduleKey).Version;
        }

        /// <summary>
        /// Gets or sets the current user id.
        /// </summary>
        public Guid CurrentUserId { get; set; }

        /// <summary>
        /// SQL Server binds named parameters such as "@userId" as they are.
        /// </summary>
        public string PrepareSql(string sqlToPrepare)
        {
            return sqlToPrepare;
        }

        public override void Update(string tableName, PersistentProperties fields,
            Dictionary<string, FieldDescription> fieldTemplates)
        {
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
            // A leading "@" marks a statement allowed to fail, as for TpAccessDatabase.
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
            return base.ExecuteSecureDbCall(command, nonQuery);
        }
    }
}
