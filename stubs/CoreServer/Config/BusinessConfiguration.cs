// Stand-in for the product's core server (not in these files): the business layer's settings
// that the data access reads.
namespace TellaLin.Business.Config
{
    using System;
    using TellaLin.Module.Infrastructure.Configuration;

    public class BusinessConfiguration : ITpBusinessConfiguration
    {
        public string ModulePath { get; set; } = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>Seconds; ADO.NET's own default command timeout.</summary>
        public int DefaultSqlTimeout => 30;
    }
}
