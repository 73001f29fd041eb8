using System.Windows.Controls;
using System.Windows.Automation.Peers;
using Sage.WPF.Controls.Helpers;

namespace Sage.WPF.Controls.TabControl {
    /// <summary>
    /// A Derived TabControl which allows to Automate WPF Controls 
    /// </summary>
   public class AutomatableTabControl : System.Windows.Controls.TabControl{
    
        /// <summary>
        /// Instance of GenericAutomationPeer to be used by Automation Clients
        /// </summary>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            // Returns this peer in place of the default tab control peer, so automation clients
            // see a GenericAutomationPeer.
            return new GenericAutomationPeer(this);
        }
    }
}
