/*
 * Saves and restores a WPF window's resize mode, state, position and size under a key named after
 * the window's full type name, so all windows of one class share one entry. Nothing is read on
 * construction: callers call ReadEntries to apply the saved values and WriteEntries to store them.
 */
using System.Drawing;
using System.Windows;

namespace TellaLin.Wpf.Common.UI.Registry {
    internal class RegWindowPositioning : RegistryBase {
        private const string WINDOW_STATE = "State";
        private const string LEFT = "Left";
        private const string TOP = "Top";
        private const string WIDTH = "Width";
        private const string HEIGHT = "Height";
        private const string RESIZE_MODE = "ResizeMode";

        private readonly Window registeredWindow;

        public RegWindowPositioning(Window window)
            : base(window.GetType().FullName) {
            registeredWindow = window;
        }

        /// <summary>
        /// Resize mode and state are applied first, and position and size are restored only when
        /// the resulting state is normal.
        /// </summary>
        public void ReadEntries() {
            registeredWindow.ResizeMode = (ResizeMode)GetInteger(RESIZE_MODE, (int)registeredWindow.ResizeMode);
            registeredWindow.WindowState = (WindowState)GetInteger(WINDOW_STATE, (int)registeredWindow.WindowState);
            if (registeredWindow.WindowState == WindowState.Normal) {
                int x = GetInteger(LEFT, (int)registeredWindow.Left);
                int y = GetInteger(TOP, (int)registeredWindow.Top);
                // Leaves the window where it is when the saved spot lies off the screen area, for
                // example after a monitor was removed.
                if (!IsVisibleOnAnyScreen(x, y)) {
                    return;
                }
                // Size is applied only to resizable windows, and only when a positive value was
                // saved.
                if (registeredWindow.ResizeMode == ResizeMode.CanResize || registeredWindow.ResizeMode == ResizeMode.CanResizeWithGrip) {
                    registeredWindow.Left = x;
                    registeredWindow.Top = y;
                    int width = GetInteger(WIDTH, 0);
                    int height = GetInteger(HEIGHT, 0);
                    if (width > 0) {
                        registeredWindow.Width = width;
                    }
                    if (height > 0) {
                        registeredWindow.Height = height;
                    }
                } else {
                    registeredWindow.Left = x;
                    registeredWindow.Top = y;
                }
            }
        }

        /// <summary>
        /// Both the top-left point and the point 64 pixels right and down must fall inside the
        /// bounding rectangle of all screens, so a window that is barely on screen counts as lost.
        /// </summary>
        private bool IsVisibleOnAnyScreen(int x, int y) {
            Rectangle screenRect = new Rectangle((int)SystemParameters.VirtualScreenLeft,
                                                 (int)SystemParameters.VirtualScreenTop,
                                                 (int)SystemParameters.VirtualScreenWidth,
                                                 (int)SystemParameters.VirtualScreenHeight);

            return screenRect.IntersectsWith(new Rectangle(x, y, 1, 1))
                   && screenRect.IntersectsWith(new Rectangle(x + 64, y + 64, 1, 1));
        }

        public void WriteEntries() {
            SetInteger(RESIZE_MODE, (int)registeredWindow.ResizeMode);
            SetInteger(WINDOW_STATE, (int)registeredWindow.WindowState);
            if (registeredWindow.WindowState == WindowState.Normal) {
                SetInteger(LEFT, (int)registeredWindow.Left);
                SetInteger(TOP, (int)registeredWindow.Top);
                SetInteger(WIDTH, (int)registeredWindow.ActualWidth);
                SetInteger(HEIGHT, (int)registeredWindow.ActualHeight);
            }
        }
    }
}
