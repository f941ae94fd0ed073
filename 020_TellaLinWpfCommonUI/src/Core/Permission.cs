/*
 * Three attached properties together show or collapse a WPF element by permission: Authorization
 * names the required permission, Authentication supplies the user's permissions, and
 * InvertPermission flips the result. All three share one change callback that recomputes
 * Visibility from the current values, so they may be set in any order and the element updates as
 * each one arrives.
 */
namespace TellaLin.Wpf.Common.UI.Core
{
    #region Using Directives

    using System.Windows;

    using TellaLin.Core.Services.AuthenticationService.Dto;

    #endregion

    public class Permission
    {

        #region Public Methods and Operators

        public static void SetAuthorization(UIElement element, string permission)
        {
            element.SetValue(AuthorizationProperty, permission);
        }

        public static string GetAuthorization(UIElement element)
        {
            return element.GetValue(AuthorizationProperty) as string;
        }

        public static void SetAuthentication(UIElement element, TpAuthentication authentication)
        {
            element.SetValue(AuthenticationProperty, authentication);
        }

        public static TpAuthentication GetAuthentication(UIElement element)
        {
            return element.GetValue(AuthenticationProperty) as TpAuthentication;
        }

        public static void SetInvertPermission(UIElement element, bool invert)
        {
            element.SetValue(InvertPermissionProperty, invert);
        }

        public static bool GetInvertPermission(UIElement element)
        {
            return (bool)element.GetValue(InvertPermissionProperty);
        }

        #endregion

        #region Static Fields

        public static readonly DependencyProperty AuthorizationProperty = DependencyProperty.RegisterAttached("Authorization", typeof(string), typeof(Permission), new PropertyMetadata(OnPropertyChanged));

        public static readonly DependencyProperty AuthenticationProperty = DependencyProperty.RegisterAttached("Authentication", typeof(TpAuthentication), typeof(Permission), new PropertyMetadata(OnPropertyChanged));

        /// <summary>
        /// Defaulting to false keeps the bool cast in GetInvertPermission valid when the property
        /// was never set.
        /// </summary>
        public static readonly DependencyProperty InvertPermissionProperty = DependencyProperty.RegisterAttached("InvertPermission", typeof(bool), typeof(Permission), new PropertyMetadata(false, OnPropertyChanged));

        #endregion

        #region Methods

        private static void OnPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = d as UIElement;
            if(element == null) return;
            string authorization = GetAuthorization(element);
            // Without a permission name the element's Visibility is left as it is, including after
            // Authorization is cleared.
            if(string.IsNullOrEmpty(authorization)) return;

            bool invert = GetInvertPermission(element);
            var authentication = GetAuthentication(element);
            // A null authentication counts as lacking the permission. When the permission is
            // granted the element is shown, or collapsed if inverted; when it is not granted the
            // element is collapsed, or shown if inverted.
            element.Visibility = authentication != null && authentication.Permissions.Contains(authorization) ? (invert ? Visibility.Collapsed : Visibility.Visible) : (invert ? Visibility.Visible : Visibility.Collapsed);
        }

        #endregion

    }
}
