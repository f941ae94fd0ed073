/*
 * Links the box and the attached BoundPassword through two handlers: a new BoundPassword value is
 * copied into Password, and each PasswordChanged copies Password back into BoundPassword. The
 * private Updating flag is set during that copy back, so the change callback knows the value came
 * from the box and leaves Password alone.
 */
using System.Windows;
using System.Windows.Controls;

namespace TellaLin.Metro.Wpf.Helper
{
    /// <summary>
    /// Makes PasswordBox.Password bindable: BoundPassword is bound to the view model and kept
    /// equal to the box's password both ways.
    /// </summary>
    public static class PasswordBoxAssistant
    {
        /// <summary>
        /// With BindsTwoWayByDefault, a binding that names no Mode still writes the typed password
        /// back to its source.
        /// </summary>
        public static readonly DependencyProperty BoundPasswordProperty = DependencyProperty.RegisterAttached(
            "BoundPassword", typeof(string), typeof(PasswordBoxAssistant),
            new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnBoundPasswordChanged));

        private static readonly DependencyProperty UpdatingProperty = DependencyProperty.RegisterAttached(
            "Updating", typeof(bool), typeof(PasswordBoxAssistant));

        public static string GetBoundPassword(DependencyObject d) => (string)d.GetValue(BoundPasswordProperty);

        public static void SetBoundPassword(DependencyObject d, string value) => d.SetValue(BoundPasswordProperty, value);

        private static void OnBoundPasswordChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is PasswordBox box))
            {
                return;
            }
            // The box is subscribed here, when BoundPassword first changes; removing the handler
            // first keeps each box subscribed only once.
            box.PasswordChanged -= OnPasswordChanged;
            if (!(bool)box.GetValue(UpdatingProperty))
            {
                // A null source value clears the box.
                box.Password = (string)e.NewValue ?? string.Empty;
            }
            box.PasswordChanged += OnPasswordChanged;
        }

        private static void OnPasswordChanged(object sender, RoutedEventArgs e)
        {
            var box = (PasswordBox)sender;
            // Raising the flag makes OnBoundPasswordChanged skip writing the same value back into
            // the box.
            box.SetValue(UpdatingProperty, true);
            SetBoundPassword(box, box.Password);
            box.SetValue(UpdatingProperty, false);
        }
    }
}
