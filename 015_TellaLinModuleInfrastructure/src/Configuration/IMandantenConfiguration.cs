/*
 * One customer's configuration: its token, base URL, database connection string and per-module
 * URLs, cloneable as a whole.
 */
using System;
using System.Collections.Generic;

namespace TellaLin.Module.Infrastructure.Configuration
{
    public interface IMandantenConfiguration : ICloneable
    {
        string ApplicationBaseUrl { get; set; }
        string CustomerToken { get; set; }
        string ConnectionString { get; set; }
        
        List<ModuleUrl> ModuleUrls { get; set; }
    }
}
