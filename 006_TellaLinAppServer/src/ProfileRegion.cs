using System;
using System.Diagnostics;
using PrilaVia.Utils.IoC;

namespace TellaLin.AppServer
{
    /// <summary>
    /// Measures a region of code: disposing it writes the region's name and elapsed time to the
    /// technical log.
    /// </summary>
    public sealed class ProfileRegion : IDisposable
    {
        private readonly string name;
        private readonly Stopwatch stopwatch = Stopwatch.StartNew();

        public ProfileRegion(string name)
        {
            this.name = name;
        }

        public void Dispose()
        {
            stopwatch.Stop();
            IoC.TechLogService.LogInformation(typeof(ProfileRegion), $"{name}: {stopwatch.ElapsedMilliseconds} ms");
        }
    }
}
