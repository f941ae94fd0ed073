/*
 * Serializable store limits: a maximum database size in GB and a maximum file size in MB.
 */
using System;
using TellaLin.Dao.Core;

namespace TellaLin.Dao.Documents
{
    [Serializable]
    public class DocumentStoreConfigurationStub : IDocumentStoreConfiguration
    {
        public int MaxDatabaseSizeGB { get; set; }

        public int MaxFileSizeMB { get; set; }
    }
}
