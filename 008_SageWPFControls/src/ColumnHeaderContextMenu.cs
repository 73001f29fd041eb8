/*
 * ContextMenu subclass that adds no members or behaviour of its own.
 */
using System.Windows.Controls;

namespace Sage.WPF.Controls
{
    public class ColumnHeaderContextMenu : ContextMenu
    {
        public ColumnHeaderContextMenu()
        {
            
        }
    }
}
