/*
 * Modal dialog that has screen readers announce its message once the message is loaded.
 */
using System.Windows.Automation.Peers;
using TellaLin.Wpf.Common.UI.Controls.ModalDialog;

namespace TellaLin.Wpf.Common.UI.Views
{
    public partial class MessageBox : ModalDialog
    {
        public MessageBox()
        {
            InitializeComponent();

            Message.Loaded += (sender, args) => {
                // LiveRegionChanged prompts screen readers to read the message; nothing is raised
                // if no automation peer is created.
                UIElementAutomationPeer.CreatePeerForElement(Message)?.RaiseAutomationEvent(AutomationEvents.LiveRegionChanged);
            };
        }
    }
}
