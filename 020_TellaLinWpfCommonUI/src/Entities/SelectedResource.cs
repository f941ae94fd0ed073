/*
 * Bindable item pairing display text with a typed value and a selection flag, built on dependency
 * properties so WPF bindings see changes. Changing IsSelected raises OnSelectionChanged with the
 * item itself, so an owner can react to selection in a list of these items. ToString returns Text
 * for controls that display items as strings.
 */
namespace TellaLin.Wpf.Common.UI.Entities
{
    #region Using Directives

    using System.Windows;

    #endregion

    public class SelectedResource<T> : DependencyObject
    {
        #region Nested Types

        public delegate void SelectionChanged(SelectedResource<T> resource);

        #endregion

        #region Static Fields

        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof ( string ), typeof ( SelectedResource<T> ), new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof ( T ), typeof ( SelectedResource<T> ));

        /// <summary>
        /// The change callback fires only when the effective value changes, so setting IsSelected
        /// to its current value raises nothing.
        /// </summary>
        public static readonly DependencyProperty IsSelectedPropertyProperty =
            DependencyProperty.Register("IsSelected", typeof ( bool ), typeof ( SelectedResource<T> ), new PropertyMetadata(false, IsSelectedChanged));

        #endregion

        public SelectedResource()
        {
            // An item created without text and value is flagged as new, while the two-argument
            // constructor clears the flag.
            IsNewItem = true;
        }

        public SelectedResource(string text, T value)
        {
            Text = text;
            Value = value;
            IsNewItem = false;
        }

        #region Public Events

        public event SelectionChanged OnSelectionChanged;

        #endregion

        #region Public Properties

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public T Value
        {
            get { return (T)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public object Tag { get; set; }

        public bool IsNewItem { get; set; }

        #endregion

        #region Public Methods and Operators

        public override string ToString()
        {
            return Text;
        }

        #endregion

        #region Properties

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedPropertyProperty); }
            set { SetValue(IsSelectedPropertyProperty, value); }
        }

        #endregion

        #region Methods

        private static void IsSelectedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The callback is static and shared by every instance, so the instance is recovered
            // from d.
            var resource = d as SelectedResource<T>;
            if(resource == null) return;

            // With no handler attached the change is simply not reported.
            resource.OnSelectionChanged?.Invoke(resource);
        }

        #endregion
    }
}
