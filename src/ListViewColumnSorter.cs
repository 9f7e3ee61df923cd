using System;
using System.Collections;
using System.Windows.Forms;

/// <summary>
/// Compares two ListViewItems by the text of one subitem, choosing numeric, date or
/// case-insensitive text comparison by column index.
/// </summary>
public class ListViewColumnSorter : IComparer
{
    /// <summary>
    /// Specifies the column to be sorted
    /// </summary>
    private int ColumnToSort;
    /// <summary>
    /// Specifies the order in which to sort (i.e. 'Ascending').
    /// </summary>
    private SortOrder OrderOfSort;
    /// <summary>
    /// Case insensitive comparer object
    /// </summary>
    private CaseInsensitiveComparer ObjectCompare;

    /// <summary>
    /// Class constructor.  Initializes various elements
    /// </summary>
    public ListViewColumnSorter()
    {
        // Initialize the column to '1st'.
        ColumnToSort = 0;

        // Initialize the sort order to 'none'
        OrderOfSort = SortOrder.None;

        // Initialize the CaseInsensitiveComparer object
        ObjectCompare = new CaseInsensitiveComparer();
    }

    /// <summary>
    /// This method is inherited from the IComparer interface.  It compares the two objects passed using a case insensitive comparison.
    /// </summary>
    /// <param name="x">First object to be compared</param>
    /// <param name="y">Second object to be compared</param>
    /// <returns>The result of the comparison. "0" if equal, negative if 'x' is less than 'y' and positive if 'x' is greater than 'y'</returns>
    public int Compare(object x, object y)
    {
        // Every column index read here must exist in both items' SubItems, or the lookup throws.
        int compareResult;
        ListViewItem listviewX, listviewY;

        // Cast the objects to be compared to ListViewItem objects
        listviewX = (ListViewItem)x;
        listviewY = (ListViewItem)y;

        // Columns 1 and 3 hold whole numbers and are parsed so that 10 sorts after 9 rather than
        // before it as text would; a cell that is empty or not an integer throws here.
        if (ColumnToSort == 1 || ColumnToSort == 3)
        {
            compareResult = ObjectCompare.Compare(Int32.Parse(listviewX.SubItems[ColumnToSort].Text), Int32.Parse(listviewY.SubItems[ColumnToSort].Text));
        }
        else if (ColumnToSort == 4)  // date
        {


            // Column 4 holds a date parsed with the current culture, so the list orders by time
            // rather than by the text of the date.
            DateTime x1 = DateTime.Parse(listviewX.SubItems[ColumnToSort].Text);


            DateTime y1 = DateTime.Parse(listviewY.SubItems[ColumnToSort].Text);

            compareResult = ObjectCompare.Compare(x1, y1);
        }
        else
        {

            // Compare the two items
            compareResult = ObjectCompare.Compare(listviewX.SubItems[ColumnToSort].Text, listviewY.SubItems[ColumnToSort].Text);


        }

        // Calculate correct return value based on object comparison

        if (OrderOfSort == SortOrder.Ascending)
        {
            // Ascending sort is selected, return normal result of compare operation
            return compareResult;

        }
        else if (OrderOfSort == SortOrder.Descending)
        {
            // Descending sort is selected, return negative result of compare operation
            return (-compareResult);
        }
        else
        {
            // Return '0' to indicate they are equal
            return 0;
        }
    }

    /// <summary>
    /// Gets or sets the number of the column to which to apply the sorting operation (Defaults to '0').
    /// </summary>
    public int SortColumn
    {
        // Takes effect only on the next sort; the caller must re-sort the list after changing it.
        set
        {
            ColumnToSort = value;
        }
        get
        {
            return ColumnToSort;
        }
    }

    /// <summary>
    /// Gets or sets the order of sorting to apply (for example, 'Ascending' or 'Descending').
    /// </summary>
    public SortOrder Order
    {
        set
        {
            OrderOfSort = value;
        }
        get
        {
            return OrderOfSort;
        }
    }

}
