using TellaLin.Enums.MobileSync;
using Dto = TelteDor;

namespace TellaLin.Cloud.Mappings
{
    /// <summary>
    /// Converts the sync contract's BindingState to the app's; both name the same states with the
    /// same values.
    /// </summary>
    public static class BindingStateMapping
    {
        public static BindingState ToBindingState(this Dto.BindingState bindingState)
        {
            return (BindingState)bindingState;
        }
    }
}
