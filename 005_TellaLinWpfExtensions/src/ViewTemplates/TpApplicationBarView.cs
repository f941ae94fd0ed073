/*
 * Page that carries a subtitle and an ApplicationBar as dependency properties, registered in the
 * static constructor. When no Style is set, it falls back to the resource keyed
 * TpApplicationBarViewStyle. On initialization it hands its DataContext to the application bar.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using TellaLin.Metro.Wpf.Controls.AppBar;

namespace TellaLin.Wpf.Extensions.ViewTemplates
{
    public class TpApplicationBarView : Page
    {
        #region DependencyProperties

        /// <summary>
        /// Identifies the SubTitle dependency property.
        /// </summary>
        public static DependencyProperty SubTitleProperty;

        /// <summary>
        /// Identifies the ApplicationBar dependency property.
        /// </summary>
        public static DependencyProperty ApplicationBarProperty;

        #endregion DependencyProperties

        #region Properties

        public string SubTitle
        {
            get => (string)GetValue(SubTitleProperty);
            set => SetValue(SubTitleProperty, value);
        }

        public ApplicationBar ApplicationBar
        {
            get => (ApplicationBar)GetValue(ApplicationBarProperty);
            set => SetValue(ApplicationBarProperty, value);
        }

        #endregion Properties

        #region Constructors

        static TpApplicationBarView()
        {
            SubTitleProperty = DependencyProperty.Register(
                "SubTitle", typeof(string), typeof(TpApplicationBarView));

            ApplicationBarProperty = DependencyProperty.Register(
                "ApplicationBar", typeof(ApplicationBar), typeof(TpApplicationBarView));

            // The Style metadata override sets the default to null and routes each value through
            // OnCoerceStyle.
            StyleProperty.OverrideMetadata(
                typeof(TpApplicationBarView),
                new FrameworkPropertyMetadata(null, OnCoerceStyle));
        }

        /// <summary>
        /// A non-null style is kept as is. For null, TryFindResource searches up from this page to
        /// the application resources and returns null if the key is missing.
        /// </summary>
        private static object OnCoerceStyle(DependencyObject o, object value)
        {
            if (value != null)
            {
                return value;
            }
            return ((TpApplicationBarView)o).TryFindResource("TpApplicationBarViewStyle");
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            // The DataContext is copied to the bar once, here, so a DataContext assigned after
            // initialization is not passed on by this method. A null bar is skipped.
            if (ApplicationBar != null)
            {
                ApplicationBar.DataContext = DataContext;
            }
        }

        #endregion Constructors
    }
}
