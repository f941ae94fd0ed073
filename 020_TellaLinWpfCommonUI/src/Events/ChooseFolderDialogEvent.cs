/*
 * Carries a folder path, null by default, and a Result flag that starts false; both stay writable.
 */
namespace TellaLin.Wpf.Common.UI.Events
{
    public class ChooseFolderDialogEvent
    {
        public ChooseFolderDialogEvent(string folder = null)
        {
            Folder = folder;
        }

        public string Folder { get; set; }
        
        public bool Result { get; set; }
    }
}
