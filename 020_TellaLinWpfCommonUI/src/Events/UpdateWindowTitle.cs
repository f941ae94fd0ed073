/*
 * Carries a writable page title. TViewModel appears only in the constraint, so it separates types,
 * not data.
 */
using TellaLin.Wpf.Common.UI.Core;

namespace TellaLin.Wpf.Common.UI.Events
{
    public class UpdateWindowTitle<TViewModel> where TViewModel : TpViewModelBase
    {
        public UpdateWindowTitle(string pageTitle)
        {
            PageTitle = pageTitle;
        }

        public string PageTitle { get; set; }
    }
}
