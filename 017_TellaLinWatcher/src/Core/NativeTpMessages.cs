/*
 * Holds the message ids the watcher exchanges with other windows, each obtained from
 * NativeMethods.RegisterWindowMessage by name. It also imports the user32 SystemParametersInfo
 * call.
 */
namespace TellaLin.Watcher.Core
{
    using System.Runtime.InteropServices;
    
    using PrilaVia.Utils;

    public class NativeTpMessages
    {
        /// <summary>
        /// These ids are registered once, when the class is first used.
        /// </summary>
        public static readonly int WM_SHOWME = NativeMethods.RegisterWindowMessage("WM_SHOWME");

        public static readonly int WM_UPDATE_LOGGING_CONTEXT =
            NativeMethods.RegisterWindowMessage("WM_UPDATE_LOGGING_CONTEXT");

        public static readonly int WM_UPDATE_CLIENT_CONTEXT =
            NativeMethods.RegisterWindowMessage("WM_UPDATE_CLIENT_CONTEXT");

        public static readonly int WM_UPDATE_DB_CONNECTION =
            NativeMethods.RegisterWindowMessage("WM_UPDATE_DB_CONNECTION");

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern bool SystemParametersInfo(
            uint uAction,
            uint uParam,
            ref bool lpvParam,
            int fWinIni);
    }
}
