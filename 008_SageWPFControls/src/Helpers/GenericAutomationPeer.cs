using System.Collections.Generic;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Media;

namespace Sage.WPF.Controls.Helpers
{
    /// <summary>
    /// Automation peer that exposes every element under its owner, not only the items the owner's
    /// own peer would list, so automation clients reach the controls inside tab pages.
    /// </summary>
    public class GenericAutomationPeer : UIElementAutomationPeer
    {
        public GenericAutomationPeer(UIElement owner) : base(owner)
        {
        }

        protected override List<AutomationPeer> GetChildrenCore()
        {
            var children = new List<AutomationPeer>();
            AddChildPeers(Owner, children);
            return children;
        }

        /// <summary>
        /// Elements with a peer of their own are listed; those without one are looked through to
        /// their children.
        /// </summary>
        private static void AddChildPeers(DependencyObject parent, List<AutomationPeer> children)
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                var peer = child is UIElement element ? CreatePeerForElement(element) : null;
                if (peer != null)
                {
                    children.Add(peer);
                }
                else
                {
                    AddChildPeers(child, children);
                }
            }
        }
    }
}
