/*
 * Declares the contract for reading and writing client settings. Scalar preferences such as
 * culture, service address, credentials, theme and start-up options are get/set properties. State
 * for a particular item goes through paired methods keyed by that item: one call to save or hide,
 * and one to read back or check. Tips are keyed by TipResources, grid columns by authentication,
 * table name and culture, and page widths by page name.
 */
using ModernWpf;

using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Configuration;
using TellaLin.Enums.Core;
using TellaLin.Enums.Settings;
using TellaLin.StackedUI.Controller;
using TellaLin.Wpf.Common.UI.Entities;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;

namespace TellaLin.Wpf.Common.UI.Configuration
{
    /// <summary>
    /// Implementing classes return local Registry Folder for TellaLin/EasyDayUI or EasyDayApp settings
    /// </summary>
    public interface IClientRegistry
    {
        bool IsTouchSelectionEnabled { get; set; }

        CultureInfo CurrentUiCulture { get; set; }

        string CoreServiceBaseUri { get; set; }

        string UserName { get; set; }

        string Password { get; set; }

        RememberUser RememberUser { get; set; }

        bool ForceUserChange { get; set; }

        ProductLine ProductLine { get; set; }

        string ApplicationKey { get; set; }

        bool IsFlaggedForJustTimeTracking { get; set; }

        ViewingSystem ViewingSystem { get; set; }

        bool ShowExperimentalFeatures { get; set; }

        string ReportsFolder { get; set; }

        int MaxSearchResults { get; set; }

        /// <summary>
        /// Pairs with IsTipResourceVisible, which takes the same TipResources value.
        /// </summary>
        void HideTipResource(TipResources resources);

        bool IsTipResourceVisible(TipResources resources);

        ApplicationTheme? ApplicationTheme { get; set; }

        /// <summary>
        /// GetColumnDefinitions takes the same authentication, table name and culture and hands
        /// orderIndex back through an out parameter.
        /// </summary>
        void SaveColumnDefinitions(TpAuthentication authentication, string tableName, IEnumerable<PersistedColumn> columns, int orderIndex, CultureInfo currentUICulture);

        IEnumerable<PersistedColumn> GetColumnDefinitions(TpAuthentication authentication, string tableName, out int orderIndex, CultureInfo currentUICulture);

        /// <summary>
        /// GetPageWidth takes the same pageName to read a width back.
        /// </summary>
        void SavePageWidth(string pageName, GridLength pageWidth);

        GridLength GetPageWidth(string pageName);

        bool StartFullScreen { get; set; }

        int StartupPage { get; set; }

        bool IsPaneOpen { get; set; }

        double VisualDpiScale { get; set; }

        StackedMode StackedMode { get; set; }

        bool PageTransition { get; set; }

        DateTime NextSurvey { get; set; }

        DateTime? LastFeedRead { get; set; }

        bool DoNotShowDailyEntriesOnEdit { get; set; }
    }
}
