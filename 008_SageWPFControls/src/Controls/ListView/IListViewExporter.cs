/*
 * Contract for exporting a list view; Export reports its outcome as a bool.
 */
namespace Sage.WPF.Controls.Controls.ListView
{
    public interface IListViewExporter
    {
        bool Export();
    }
}
