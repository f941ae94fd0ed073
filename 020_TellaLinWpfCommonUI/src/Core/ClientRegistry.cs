/*
 * Each setting is one ini key named after its property, supplied by CallerMemberName to the
 * private Get and Set. These convert values through TypeDescriptor type converters and go through
 * RegistryBase's GetString and SetString. Password adds a Base64 and DPAPI layer on top of that
 * string. Grid layouts bypass the ini file: each save reads the whole JSON file, replaces that
 * table's entry and writes the file back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows;
using ModernWpf;
using Newtonsoft.Json;
using PrilaVia.Utils.IoC;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Configuration;
using TellaLin.Enums.Core;
using TellaLin.Enums.Settings;
using TellaLin.StackedUI.Controller;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Entities;
using TellaLin.Wpf.Common.UI.Registry;

namespace TellaLin.Wpf.Common.UI.Core
{
    /// <summary>
    /// The client's settings in the TpClient section of the user's TellaLin.ini, each under its
    /// property name; the UI language is the Localization section's (RegLocalization). The stored
    /// password is encrypted for the Windows user (DPAPI), and grid layouts are kept as JSON files
    /// beside the ini file, one per user and culture.
    /// </summary>
    public class ClientRegistry : RegistryBase, IClientRegistry
    {
        public ClientRegistry() : base("TpClient")
        {
        }

        /// <summary>
        /// Binds IClientRegistry to one ClientRegistry for the process.
        /// </summary>
        public static void InitBindings()
        {
            // Singleton scope makes every resolution of IClientRegistry share this one instance.
            IoC.Kernel.Bind<IClientRegistry>().To<ClientRegistry>().InSingletonScope();
        }

        public bool IsTouchSelectionEnabled { get => Get(false); set => Set(value); }

        /// <summary>
        /// A new RegLocalization is made on each get and set, so no culture is held in this object.
        /// </summary>
        public CultureInfo CurrentUiCulture { get => new RegLocalization().Culture; set => new RegLocalization().Culture = value; }

        public string CoreServiceBaseUri { get => Get<string>(null); set => Set(value); }

        public string UserName { get => Get<string>(null); set => Set(value); }

        /// <summary>
        /// Throws CryptographicException when the stored value cannot be encrypted or decrypted.
        /// </summary>
        public string Password
        {
            get
            {
                // Null or empty stored values are returned as they are, without decrypting;
                // otherwise the value is Base64-decoded, unprotected and read as UTF-8.
                var stored = Get<string>(null);
                return string.IsNullOrEmpty(stored)
                    ? stored
                    : Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(stored), null, DataProtectionScope.CurrentUser));
            }
            // Only non-empty passwords are encrypted; the stored Base64 text can be unprotected
            // only under the same Windows user.
            set => Set(string.IsNullOrEmpty(value)
                ? value
                : Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(value), null, DataProtectionScope.CurrentUser)));
        }

        public RememberUser RememberUser { get => Get(RememberUser.None); set => Set(value); }

        public bool ForceUserChange { get => Get(false); set => Set(value); }

        public ProductLine ProductLine { get => Get(ProductLine.Undefined); set => Set(value); }

        public string ApplicationKey { get => Get<string>(null); set => Set(value); }

        public bool IsFlaggedForJustTimeTracking { get => Get(false); set => Set(value); }

        public ViewingSystem ViewingSystem { get => Get(default(ViewingSystem)); set => Set(value); }

        public bool ShowExperimentalFeatures { get => Get(false); set => Set(value); }

        public string ReportsFolder { get => Get<string>(null); set => Set(value); }

        public int MaxSearchResults { get => Get(100); set => Set(value); }

        /// <summary>
        /// The key is "Tip" followed by the enum member's name; hiding writes false, and a key
        /// never written reads as visible.
        /// </summary>
        public void HideTipResource(TipResources resources) => Set(false, "Tip" + resources);

        public bool IsTipResourceVisible(TipResources resources) => Get(true, "Tip" + resources);

        public ApplicationTheme? ApplicationTheme { get => Get<ApplicationTheme?>(null); set => Set(value); }

        public void SaveColumnDefinitions(TpAuthentication authentication, string tableName, IEnumerable<PersistedColumn> columns, int orderIndex, CultureInfo currentUICulture)
        {
            var file = GridFile(authentication, currentUICulture);
            // A missing file starts an empty container; an existing one is read in full.
            var tables = File.Exists(file) ? JsonConvert.DeserializeObject<GridTablesContainer>(File.ReadAllText(file)) : new GridTablesContainer();
            // Every existing entry for this table is dropped and the new one is appended, so the
            // table appears once, at the end; null Grids from the JSON counts as empty.
            tables.Grids = (tables.Grids ?? new List<GridContainer>()).Where(grid => grid.Table != tableName).ToList();
            tables.Grids.Add(new GridContainer { Table = tableName, Columns = columns.ToList(), OrderBy = orderIndex });
            // The whole file is overwritten, keeping the other tables' layouts that were read
            // above.
            File.WriteAllText(file, JsonConvert.SerializeObject(tables));
        }

        /// <summary>
        /// No stored layout gives no columns and order index 0.
        /// </summary>
        public IEnumerable<PersistedColumn> GetColumnDefinitions(TpAuthentication authentication, string tableName, out int orderIndex, CultureInfo currentUICulture)
        {
            var file = GridFile(authentication, currentUICulture);
            // The first entry matching the table wins; a missing file or null Grids gives null
            // here.
            var grid = File.Exists(file)
                ? JsonConvert.DeserializeObject<GridTablesContainer>(File.ReadAllText(file)).Grids?.FirstOrDefault(g => g.Table == tableName)
                : null;
            orderIndex = grid?.OrderBy ?? 0;
            return grid?.Columns ?? new List<PersistedColumn>();
        }

        /// <summary>
        /// The key is "PageWidth." plus the page name; GridLength's converter writes, for example,
        /// Auto as "Auto" and two star units as "2*".
        /// </summary>
        public void SavePageWidth(string pageName, GridLength pageWidth) => Set(pageWidth, "PageWidth." + pageName);

        public GridLength GetPageWidth(string pageName) => Get(GridLength.Auto, "PageWidth." + pageName);

        public bool StartFullScreen { get => Get(false); set => Set(value); }

        public int StartupPage { get => Get(0); set => Set(value); }

        public bool IsPaneOpen { get => Get(true); set => Set(value); }

        public double VisualDpiScale { get => Get(1.0); set => Set(value); }

        public StackedMode StackedMode { get => Get(StackedMode.Stacked); set => Set(value); }

        public bool PageTransition { get => Get(true); set => Set(value); }

        public DateTime NextSurvey { get => Get(DateTime.MinValue); set => Set(value); }

        public DateTime? LastFeedRead { get => Get<DateTime?>(null); set => Set(value); }

        public bool DoNotShowDailyEntriesOnEdit { get => Get(false); set => Set(value); }

        private string GridFile(TpAuthentication authentication, CultureInfo culture)
        {
            // Backslashes become underscores, so a domain-qualified user such as DOMAIN\name gives
            // Grids.DOMAIN_name.de-DE.json instead of a subfolder path; a null authentication or
            // culture leaves that segment empty.
            return Path.Combine(Folder, $"Grids.{authentication?.TpUser}.{culture?.Name}.json".Replace('\\', '_'));
        }

        /// <summary>
        /// Values are stored as invariant strings of their type converter; an empty entry gives
        /// the default.
        /// </summary>
        private T Get<T>(T defaultValue, [CallerMemberName] string key = null)
        {
            // The key is the calling property's name, so renaming a property moves it to a new key
            // and leaves the old value unread. Parsing uses the invariant culture: VisualDpiScale
            // 1.25 is stored and read as "1.25" whatever the UI culture.
            var value = GetString(key, null);
            return value == null ? defaultValue : (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(value);
        }

        private void Set<T>(T value, [CallerMemberName] string key = null)
        {
            // Null is written as an empty string rather than removing the key; non-null values use
            // the same invariant converter that Get reads with.
            SetString(key, value == null ? string.Empty : TypeDescriptor.GetConverter(typeof(T)).ConvertToInvariantString(value));
        }
    }
}
