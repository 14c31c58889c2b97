using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Intuit.Dalvevik.Map.UI.Wpf
{
    /// <summary>
    /// A ListView whose rows are sorted by a column when its header is clicked; a second click on
    /// the same column reverses the order.
    /// </summary>
    public class SortableListView : ListView
    {
        private string myLastSortProperty;
        private ListSortDirection myLastDirection = ListSortDirection.Ascending;

        public SortableListView()
        {
            // Header clicks bubble up as routed events, so this one handler on the list catches
            // the clicks of every column.
            AddHandler(GridViewColumnHeader.ClickEvent, new RoutedEventHandler(OnColumnHeaderClick));
        }

        private void OnColumnHeaderClick(object sender, RoutedEventArgs e)
        {
            GridViewColumnHeader header = e.OriginalSource as GridViewColumnHeader;
            if (header == null || header.Column == null)
                return;
            System.Windows.Data.Binding binding = header.Column.DisplayMemberBinding as System.Windows.Data.Binding;
            // The sort key is the column's binding path; without a Binding it is the header text,
            // if that is a string.
            string property = binding != null ? binding.Path.Path : header.Column.Header as string;
            if (string.IsNullOrEmpty(property))
                return;

            // Only a repeat click on a column sorted ascending turns it descending. For example,
            // clicking Name three times gives ascending, descending, ascending.
            ListSortDirection direction = property == myLastSortProperty && myLastDirection == ListSortDirection.Ascending
                ? ListSortDirection.Descending : ListSortDirection.Ascending;
            // Clearing first keeps a single sort key, so earlier columns never act as
            // tie-breakers.
            Items.SortDescriptions.Clear();
            Items.SortDescriptions.Add(new SortDescription(property, direction));
            myLastSortProperty = property;
            myLastDirection = direction;
        }
    }
}
