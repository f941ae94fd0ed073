using System;

namespace TellaLin.Module.Infrastructure.DatabaseProvider
{
	/// <summary>
    /// Represents a concrete database connection and exposes its connection string through the TpConnection property.This property returns a connection string, built from multiple fields in this class.
    /// </summary>
    [Serializable]
	public class TellaLinConnection : ITellaLinConnection, IEntity
	{
	    /// <summary>
		/// Server URL
		/// </summary>
		public string Url { get; set; } = "http://localhost/tpHost";

	    /// <summary>
		/// Gets initializes a TellaLinConnection-object, which can expose its connection string.
		/// </summary>
        /// <param name="connectionString">The connection string to initialize the instance with.</param>
        public TellaLinConnection(string connectionString): this()
        {
            ConnectionString = connectionString;
            // The constructor assigns the string before the version. The setter does not touch
            // DatabaseVersion, so every string-built instance reports 6.3.
            DatabaseVersion = TpConst.DATABASE_VERSION;
        }
        
		/// <summary>
		/// Gets initializes a TellaLinConnection-object, which can expose its connection string.
		/// </summary>
		public TellaLinConnection()
		{
		    // Each instance, including every copy, gets its own Id.
		    Id = Guid.NewGuid();
            IsNew = true;
            // The password starts empty rather than null, so the Access connection string omits
            // ";PWD=" until one is set.
            Password = string.Empty;
		}

		/// <summary>
		/// Gets or sets a value for database alias if the Tp database type is set to "WebService"
		/// </summary>
		public string DbAlias { get; set; }

        ///<summary>
        ///Gets the availability of property content that determines the connection string
        ///</summary>
        ///<returns>True if the characteristics required by the Tp database type are missing, otherwise false</returns>
        public bool IsEmpty
        {
            get
            {
                switch (TpDatabaseType)
                {
                    case TpDatabaseType.Access:
                        return string.IsNullOrEmpty(DatabaseFile);
                    case TpDatabaseType.SqlServer:
                        // A server connection needs both names, while DSN and credentials are not
                        // checked.
                        return string.IsNullOrEmpty(ServerName) || string.IsNullOrEmpty(DatabaseName);
                    case TpDatabaseType.WebService:
                        return string.IsNullOrEmpty(DbAlias);
                    // Undefined and any other value count as empty, so a connection of unknown
                    // type is never usable.
                    default:
                        return true;
                }
            }
        }

        /// <summary>
		/// The user Id value in the database
		/// </summary>
		public Guid CurrentUserId { get; set; }

		/// <summary>
		/// Gets or sets the assigned user name, which is used to identify the TellaLin connection user
		/// </summary>
		public string UserName { get; set; }

		/// <summary>
		/// Gets or sets the database version of <see cref="ITellaLinConnection"/>. This value determines the version of the database supported by TellaLin
		/// </summary>
		public double DatabaseVersion { get; set; }

        /// <summary>
		/// Gets or sets the physical database version of this <see cref="ITellaLinConnection"/>. This value equals to the version the Tp database has
		/// </summary>
        public double PhysicalDatabaseVersion { get; set; }

        /// <summary>
		/// Gets or sets the type of the Tp database (MS Access, SQL Server or web service)
		/// </summary>
		public TpDatabaseType TpDatabaseType { get; set; }

		/// <summary>
		/// Gets the server version of the assigned Sql database if Tp database type is set to Sql server
		/// </summary>
		public string ServerVersion { get; set; }

		/// <summary>
		/// Gets the major version of the assigned Sql database server if Tp database type is set to Sql server
		/// </summary>
		public int MajorServerVersion
		{
			get
			{
				// -1 marks an unknown version when no server version is set.
				if (string.IsNullOrEmpty(ServerVersion)) return -1;
				var v = ServerVersion.Split('.');
				if (v.Length == 0) return -1;

			    // This throws a FormatException when the first segment is not numeric. For
			    // example, "15.0.2000" gives 15.
			    return int.Parse(v[0]);
			}
		}
        

		/// <summary>
		/// Gets or sets the password string, which is used to identify the TellaLin connection user. By default this is an empty string and no password will be required by TellaLin.
		/// </summary>
		public string Password { get; set; }

		/// <summary>
		/// Gets the full Database name (and server if Tp database type is SQL Server)
		/// </summary>
		public string DisplayName
		{
			get
			{
				switch (TpDatabaseType)
				{
					case TpDatabaseType.SqlServer:
						return $"{ServerName} / {DatabaseName}";
					case TpDatabaseType.Access:
						return DatabaseFile;
                    case TpDatabaseType.WebService:
                        return $"{QualifiedUrl} (WebId: {DbAlias})";
                    default:
						return "-";
				}
			}
		}

        /// <summary>
        /// Returns the <see cref="DisplayName"/> property in lower case, but in square brackets.
        /// <para>Note: An <see cref="InvalidProgramException"/> is thrown, if the <see cref="IsEmpty"/> property is true, or the <see cref="TpDatabaseType"/> property is unspecified.</para>
        /// </summary>
        public string HardenedDisplayName
        {
            get
            {
                // This relies on IsEmpty returning true for Undefined. That makes the "-" fallback
                // of DisplayName unreachable here. Server "SRV" and database "Db" give "[srv /
                // db]".
                if (!IsEmpty)
                {
                    return "[" + DisplayName.ToLowerInvariant() + "]";
                }

                throw new InvalidProgramException("The TellaLin Connection is empty");
            }
        }

        /// <summary>
		/// Gets or sets the application identification key used in the Registry
		/// </summary>
		public string ApplicationKey { get; set; }

		/// <summary>
		/// The Sql server name value if Tp database type is set to Sql server
		/// </summary>
		public string ServerName { get; set; }

		/// <summary>
		/// The database name if Tp database type is set to Sql server
		/// </summary>
		public string DatabaseName { get; set; }

		/// <summary>
		/// If true, selects trusted connection for Sql server authentication
		/// </summary>
		public bool TrustedConnection { get; set; }

		/// <summary>
		/// The MS Access db file if Tp database type is set to MS Access
		/// </summary>
		public string DatabaseFile { get; set; }

		/// <summary>
		/// The Dsn name if Tp database type is set to Sql server
		/// </summary>
		public string DsnName { get; set; }

	    /// <summary>
		/// Retrieves the server host url with an included path part if Extend Url property is set to true
		/// </summary>
        /// <returns>Qualified server address</returns>
        public string QualifiedUrl => ExtendWebServiceUrl ? Url + (!Url.EndsWith("/") ? "/" : "") + "tp" + typeof(TellaLinConnection).Assembly.GetName().Version : Url;

        /// <summary>
		/// Gets or sets the current used password for the user with the given id. This is used to determine changes in the password
		/// </summary>
		public string UserPassword { get; set; }

	    /// <summary>
		/// Retrieves a new copy of this connection
		/// </summary>
		/// <returns>New instance of an TellaLin connection</returns>
		public ITellaLinConnection Copy()
		{
			// The copy goes through the connection string round trip. It therefore gets a new Id
			// and IsNew true. The versions, CurrentUserId, UserPassword and ApplicationKey, which
			// the string does not carry, are copied directly.
			return new TellaLinConnection(ConnectionString)
			{
				DatabaseVersion = DatabaseVersion,
				PhysicalDatabaseVersion = PhysicalDatabaseVersion,
				CurrentUserId = CurrentUserId,
				UserPassword = UserPassword,
				ServerVersion = ServerVersion,
				ApplicationKey = ApplicationKey
			};
		}

	    /// <summary>
		/// Gets or sets a fully valid connection string
        /// Odbc connection example: "ODBC;DSN=&lt;dsn&gt;;APP=TellaLin;WSID=&lt;server&gt;;DATABASE=&lt;database&gt;;UID=&lt;user&gt;;PWD=&lt;password&gt;;TRUSTED_CONNECTION=no" 
        /// Access connection example: "PROVIDER=Microsoft.Jet.OLEDB.4.0;DATA SOURCE=&lt;path&gt;\TpOffline.mdb;PWD=&lt;password&gt;"
        /// Web connection example: "WEB;URL=http://localhost/tpHost;ALIAS=&lt;alias&gt;;UID=&lt;user&gt;;PWD=&lt;password&gt;;EXTEND=No"
		/// </summary>
		public string ConnectionString
		{
			get
			{
				var conn = "";
				switch (TpDatabaseType)
				{
					case TpDatabaseType.Access:
						// The getter writes the bare file path, not a PROVIDER/DATA SOURCE form.
						// The setter accepts it back through the ".mdb" rule, which requires the
						// path to end in .mdb.
						conn = DatabaseFile;
						if (!string.IsNullOrEmpty(Password))
                        {
						    conn += ";PWD=" + Password;
						}

						break;
				    case TpDatabaseType.SqlServer:
						// Null fields become empty text here, for example "UID=;". The setter then
						// reads them back as empty strings, not null.
						conn = "ODBC;DSN="+DsnName+ ";APP=TellaLin;WSID="+ ServerName + ";DATABASE="+ DatabaseName + ";UID="+ UserName + ";PWD="+ Password + ";TRUSTED_CONNECTION=" + (TrustedConnection ? "yes" : "no");
						break;
                    case TpDatabaseType.WebService:
                        conn = "WEB;URL=" + Url + ";ALIAS=" + DbAlias + ";UID=" + UserName + ";PWD=" + Password + ";EXTEND=" + (ExtendWebServiceUrl ? "yes" : "no");
						break;
				}
				return conn;
			}
			set
			{
				// A null value only resets the type. All other fields keep their values, so
				// IsEmpty becomes true while DisplayName returns "-".
				if (value == null)
				{
					TpDatabaseType = TpDatabaseType.Undefined;
					return;
				}
				// Any value containing ".mdb" anywhere, in any case, is parsed as an Access
				// string, even if it also starts with "odbc;" or "web;". This check must stay
				// ahead of the prefix checks for that to hold.
				if (value.Trim().ToLower().Contains(".mdb"))
				{
					var fileSet = false;
					foreach (var vp in value.Split(';'))
					{
						var pf = vp.ToUpper().Trim();
					    if (pf.StartsWith("DATA SOURCE"))
					    {
					        // If a segment has no "=", IndexOf gives -1 and the whole segment is
					        // taken. The same holds for every key parsed below.
					        DatabaseFile = vp.Substring(vp.IndexOf("=", StringComparison.Ordinal) + 1);
					        fileSet = true;
					    }
					    else if (pf.EndsWith(".MDB") && !fileSet)
                        {
					        DatabaseFile = vp.Trim();
					        fileSet = true;
					    }

					    // The matching is by prefix, so any segment starting with "PWD" counts.
					    // When a key repeats, the last occurrence wins.
					    if (pf.StartsWith("PWD"))
						{
							Password = vp.Substring(vp.IndexOf("=", StringComparison.Ordinal) + 1);
						}
					}
					TpDatabaseType = TpDatabaseType.Access;
					return;
				}
                else if (value.Trim().ToLower().StartsWith("odbc;"))
				{
					foreach (var st in value.Split(';'))
					{
						var s = st.ToUpper().Trim();
						if (s.StartsWith("DATABASE"))
						{
							DatabaseName = st.Substring(st.IndexOf("=", StringComparison.Ordinal) + 1);
						}
						if (s.StartsWith("UID"))
						{
							UserName = st.Substring(st.IndexOf("=", StringComparison.Ordinal) + 1);
						}
						if (s.StartsWith("PWD"))
						{
							Password = st.Substring(st.IndexOf("=", StringComparison.Ordinal) + 1);
						}
					    if (s.StartsWith("DSN"))
					    {
                            DsnName = st.Substring(st.IndexOf("=", StringComparison.Ordinal) + 1);
					    }
					    if (s.StartsWith("WSID"))
						{
							ServerName = st.Substring(st.IndexOf("=", StringComparison.Ordinal) + 1);
						}
						if (s.StartsWith("TRUSTED_CONNECTION"))
						{
							TrustedConnection = st.Substring(st.IndexOf("=", StringComparison.Ordinal) + 1).ToLower() == "yes";
						}
					}
					TpDatabaseType = TpDatabaseType.SqlServer;
					return;
				}
                else if (value.Trim().ToLower().StartsWith("web;"))
                {
                    foreach (var st in value.Split(';'))
				    {
				        var s = st.ToUpper().Trim();
				        if (s.StartsWith("URL"))
                        {
				            Url = st.Substring(st.IndexOf("=", StringComparison.Ordinal) + 1);
				        }
				        if (s.StartsWith("UID"))
				        {
				            UserName = st.Substring(st.IndexOf("=", StringComparison.Ordinal) + 1);
				        }
				        if (s.StartsWith("ALIAS"))
				        {
				            DbAlias = st.Substring(st.IndexOf("=", StringComparison.Ordinal) + 1);
				        }
				        if (s.StartsWith("PWD"))
				        {
				            Password = st.Substring(st.IndexOf("=", StringComparison.Ordinal) + 1);
				        }
				        if (s.StartsWith("EXTEND"))
				        {
				            ExtendWebServiceUrl = st.Substring(st.IndexOf("=", StringComparison.Ordinal) + 1).ToLower() == "yes";
				        }

				        // The type is set inside the loop, so it is WebService after the first
				        // segment. A value of just "web;" still yields WebService with every field
				        // unchanged.
				        TpDatabaseType = TpDatabaseType.WebService;
				    }				
				    return;
                }

			    // A server string with these keys, or an unprefixed one, lands here. Fields it
			    // does not name keep their previous values.
			    foreach (var st in value.Split(';'))
			    {
			        var s = st.ToUpper().Trim();
			        if (s.StartsWith("INITIAL CATALOG"))
			        {
			            DatabaseName = st.Substring(st.IndexOf("=", StringComparison.Ordinal) + 1);
			        }

			        if (s.StartsWith("USER ID"))
			        {
			            UserName = st.Substring(st.IndexOf("=", StringComparison.Ordinal) + 1);
			        }

			        if (s.StartsWith("PASSWORD"))
			        {
			            Password = st.Substring(st.IndexOf("=", StringComparison.Ordinal) + 1);
			        }

			        if (s.StartsWith("DATA SOURCE"))
			        {
			            ServerName = st.Substring(st.IndexOf("=", StringComparison.Ordinal) + 1);
			        }

			        if (s.StartsWith("INTEGRATED SECURITY"))
			        {
			            TrustedConnection = st.Substring(st.IndexOf("=", StringComparison.Ordinal) + 1).ToLower() == "true";
			        }
			    }

			    // The type changes only when both names are known. Otherwise it keeps its earlier
			    // value.
			    if (!string.IsNullOrEmpty(ServerName) && !string.IsNullOrEmpty(DatabaseName))
			    {
                    TpDatabaseType = TpDatabaseType.SqlServer;
			    }

			}
		}

		public bool ExtendWebServiceUrl { get; set; }

		/// <summary>
		/// Gets or sets the Id of the entity
		/// </summary>
		public Guid Id { get; set; }

		/// <summary>
		/// Gets or sets the state of the entity - True if it is new, otherwise false
		/// </summary>
		public bool IsNew { get; set; }
    }
}
