/*
 * Modal dialog that puts keyboard focus on its search element when it opens.
 */
using System.Windows;
using TellaLin.Wpf.Common.UI.Controls.ModalDialog;

namespace TellaLin.Wpf.Common.UI.Views
{
    public partial class GridColumnSelection : ModalDialog
    {
        public GridColumnSelection()
        {
            InitializeComponent();

            // Focusing waits for Loaded so that the element is already in the visual tree.
            GenericSearch.Loaded += (o, e) => { GenericSearch.Focus(); };
        }
    }
}
