/*
 * Resolves app settings and connection strings from three sources in priority order. Environment
 * variables come first, then the AppSettings or ConnectionStrings section of user secrets and
 * appsettings.json, then the classic .config file. The built configuration is stored in a static
 * field after first use.
 */
using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using Microsoft.Extensions.Configuration;

namespace PrilaVia.Utils {
    public class UniversalConfigurationManager {
        /// <summary>
        /// Must be set before the first GetConfiguration call, because later changes do not affect
        /// the stored configuration.
        /// </summary>
        public static Assembly UserSecretsAssembly { get; set; } = Assembly.GetEntryAssembly();
        
        private static IConfigurationRoot configuration;
        internal static IConfigurationRoot GetConfiguration() {
            if (configuration != null) {
                return configuration;
            }

            // Sources added later override earlier ones, so appsettings.json wins over user
            // secrets for the same key. The base path is the current working directory.
            configuration = new Microsoft.Extensions.Configuration.ConfigurationBuilder()
                .SetBasePath(Directory.GetCurrentDirectory())
                .AddUserSecrets(UserSecretsAssembly)
                .AddJsonFile("appsettings.json", optional:true, reloadOnChange: true)
                .Build();
            return configuration;
        }

        public static string GetAppSetting(string key) {
            // The environment variable is looked up by the bare key, such as "Timeout", not
            // "AppSettings:Timeout".
            return Environment.GetEnvironmentVariable(key) 
                        ??  
                        GetConfiguration().GetSection("AppSettings")[key] 
                        ?? 
                        ConfigurationManager.AppSettings[key];
        }

        public static string GetConnectionString(string key) {
            var connectionStringValue = Environment.GetEnvironmentVariable(key);
            if (connectionStringValue == null) {
                connectionStringValue = GetConfiguration().GetSection("ConnectionStrings")[key];
                if (connectionStringValue == null) {
                    // Null is returned only when all three sources lack the key.
                    var connectionString = ConfigurationManager.ConnectionStrings[key];
                    if (connectionString == null) {
                        return null;
                    }
                    connectionStringValue = connectionString.ConnectionString;
                }
            }
            return connectionStringValue;
        }
    }
}
