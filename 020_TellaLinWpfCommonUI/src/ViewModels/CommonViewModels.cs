/*
 * Each read of the property creates a new, already-initialized message box view model.
 */
namespace TellaLin.Wpf.Common.UI.ViewModels
{
	public static class CommonViewModels
	{
		public static MessageBoxViewModel MessageBoxViewModel
		{
			get { var vm = new MessageBoxViewModel(); vm.Initialize(); return vm; }
		}		
	}
}
