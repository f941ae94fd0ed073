using System;
using System.Windows;
using TellaLin.MVVM.ViewModels;

namespace TellaLin.Wpf.Common.UI.CheckedList
{
    /// <summary>
    /// An entry of a checkable list wrapping one entity. Its check box and tip follow the list it
    /// is in: once any entry is checked, every entry shows its check box and hides its tip.
    /// </summary>
    public class CheckableListItem<T> : ViewModelBase
    {
        public CheckableListItem(T entity)
        {
            Entity = entity;
        }

        internal event EventHandler CheckedChanged;

        public T Entity { get; }

        internal ICheckableList List { get; set; }

        public bool IsChecked
        {
            get => GetPropertyValue(() => IsChecked);
            set
            {
                if (SetPropertyValue(() => IsChecked, value))
                {
                    CheckedChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public virtual Visibility TipVisibility => List?.TipVisibility ?? Visibility.Visible;

        public Visibility CheckVisibility => List?.CheckVisibility ?? Visibility.Collapsed;

        internal void NotifyVisibilityChanged()
        {
            OnPropertyChanged(nameof(TipVisibility));
            OnPropertyChanged(nameof(CheckVisibility));
        }
    }
}
