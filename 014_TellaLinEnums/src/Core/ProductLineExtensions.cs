using System.Collections.Generic;

namespace TellaLin.Enums.Core
{
    /// <summary>
    /// The application keys (<see cref="ApplicationKeys"/>) whose licences belong to a product line.
    /// </summary>
    public static class ProductLineExtensions
    {
        public static IEnumerable<string> ToApplicationKeys(this ProductLine productLine)
        {
            switch (productLine)
            {
                case ProductLine.TellaLinPro:
                    // TellaLin Pro and the Digital modules that extend it.
                    return new[]
                    {
                        ApplicationKeys.TELLALIN_PRO, ApplicationKeys.TELLALIN_BI, ApplicationKeys.TERMINAL_DIGITAL, ApplicationKeys.WATCHER_DIGITAL,
                        ApplicationKeys.STUDIO_DIGITAL, ApplicationKeys.ONLINE_DIGITAL, ApplicationKeys.DIGITAL, ApplicationKeys.MANAGEMENT
                    };

                case ProductLine.TellaLinOne:
                    return new[] { ApplicationKeys.TELLALIN_ONE };

                case ProductLine.TellaLinTen:
                    return new[] { ApplicationKeys.TELLALIN_TEN };

                case ProductLine.BasicLine:
                    // Every licence the application server administers: TellaLin Pro with its
                    // Digital modules and the stand-alone modules.
                    return new[]
                    {
                        ApplicationKeys.TELLALIN_PRO, ApplicationKeys.TELLALIN_BI, ApplicationKeys.TERMINAL_DIGITAL, ApplicationKeys.WATCHER_DIGITAL,
                        ApplicationKeys.STUDIO_DIGITAL, ApplicationKeys.ONLINE_DIGITAL, ApplicationKeys.DIGITAL, ApplicationKeys.MANAGEMENT,
                        ApplicationKeys.TERMINAL_ONLY, ApplicationKeys.WATCHER_ONLY, ApplicationKeys.STUDIO_ONLY, ApplicationKeys.ONLINE_ONLY
                    };

                default:
                    return new string[0];
            }
        }
    }
}
