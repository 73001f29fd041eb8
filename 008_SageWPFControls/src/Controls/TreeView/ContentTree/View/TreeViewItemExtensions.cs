/*
 * Measures how deeply a TreeViewItem is nested by walking up the visual tree. Elements that are
 * not items are skipped, and TreeViewItem ancestors are counted recursively.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Sage.WPF.Controls.Controls.TreeView.ContentTree.View
{
    public static class TreeViewItemExtensions
    {
        public static int GetDepth(this TreeViewItem item)
        {
            TreeViewItem parent;
            // The loop returns on its first pass, so it acts as an if. A root item gives 0 and its
            // child gives 1.
            while ((parent = GetParent(item)) != null)
            {
                return GetDepth(parent) + 1;
            }
            return 0;
        }

        private static TreeViewItem GetParent(TreeViewItem item)
        {
            var parent = VisualTreeHelper.GetParent(item);
            while (parent != null && !(parent is TreeViewItem))
            {
                parent = VisualTreeHelper.GetParent(parent);
            }

            return parent as TreeViewItem;
        }
    }
}
