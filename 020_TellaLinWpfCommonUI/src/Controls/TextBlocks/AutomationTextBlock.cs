using System;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Controls;

namespace TellaLin.Wpf.Common.UI.Controls.TextBlocks
{
    /// <summary>
    /// A text block whose automation peer exists from its initialization on, so a live-region
    /// change can be raised on it once it is loaded; screen readers announce it politely.
    /// </summary>
    public class AutomationTextBlock : TextBlock
    {
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            AutomationProperties.SetLiveSetting(this, AutomationLiveSetting.Polite);
            UIElementAutomationPeer.CreatePeerForElement(this);
        }
    }
}
