using System.Data.OleDb;
using PrilaVia.Data.Internal;

namespace PrilaVia.Data.Access
{
    /// <summary>
    /// Persister for an MS Access database file through OLE DB (Jet). Jet takes the same SQL as
    /// the base writes: [brackets], SELECT TOP and @-named parameters, bound by position.
    /// </summary>
    public class AccessPersister : DbPersister
    {
        public string DatabaseFile { get; private set; }

        public void Connect(string databaseFile, string password = null)
        {
            DatabaseFile = databaseFile;
            var builder = new OleDbConnectionStringBuilder { Provider = "Microsoft.Jet.OLEDB.4.0", DataSource = databaseFile };
            if (!string.IsNullOrEmpty(password)) builder["Jet OLEDB:Database Password"] = password;
            Open(new OleDbConnection(builder.ConnectionString));
        }
    }
}
