/*
 * Hides the dialog when the view model in its DataContext raises PropertyChanged for DialogResult
 * with a non-null value. The DataContext handler moves the subscription from the old view model to
 * the new one, so only the current view model can close the dialog.
 */
using System.ComponentModel;
using System.Windows;
using ModernWpf.Controls;
using TellaLin.MVVM.ViewModels;

namespace TellaLin.Wpf.Common.UI.Controls.ModalDialog
{
    /// <summary>
    /// A content dialog that closes itself once its view model (the DataContext) sets
    /// DialogResult.
    /// </summary>
    public class ModalDialog : ContentDialog
    {
        public ModalDialog()
        {
            DataContextChanged += OnDataContextChanged;
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Unsubscribing keeps a previous view model from still hiding this dialog after the
            // DataContext changes.
            if (e.OldValue is INotifyPropertyChanged oldViewModel)
            {
                oldViewModel.PropertyChanged -= OnViewModelPropertyChanged;
            }
            if (e.NewValue is INotifyPropertyChanged newViewModel)
            {
                newViewModel.PropertyChanged += OnViewModelPropertyChanged;
            }
        }

        private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Setting DialogResult back to null leaves the dialog open.
            if (e.PropertyName == nameof(ViewModelBase.DialogResult) && ((ViewModelBase)sender).DialogResult != null)
            {
                // Dispatcher.Invoke runs Hide on the dialog's own thread, whatever thread raised
                // PropertyChanged.
                Dispatcher.Invoke(Hide);
            }
        }
    }
}
