using System;

namespace TellaLin.Wpf.Common.UI.Controls.AutoCompleteTextBox
{
    /// <param name="text">The text to find matches for.</param>
    /// <param name="resultAction">The action to take when the results are found.</param>
    /// <remarks>resultAction MUST be provided a delegate. Pass DispatcherFrame.ExitFrame() as the argument for DispatcherFrame.PushFrame() -- this will result in the original thread being blocked until the values retrieved from the backend are retruned and loaded.</remarks>
    public delegate void AutoCompleteFilterDelegate(string text, Action resultAction);
}
