/*
 * Holds one list view row as a ListViewItem together with its current position, its default
 * position and a checked flag, so rows can be sorted back by default index.
 */
using System.Windows.Forms;

namespace VelreRen.Revit.Extentions.Common.Controls
{

    public class ListViewFieldsOrderListClass
    {
        public ListViewItem clone;
        /// <summary>
        /// Both indexes are stored as given, with no check that they are in range or distinct.
        /// </summary>
        public int currentIndex;
        public int defaultIndex;
        public bool check;

        public ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check)
        {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;
        }
    }
}
