using System.Collections.Generic;

namespace VelreRen.Revit.Extentions.Common.Controls
{
    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {
            // Sorts ascending by original position; a null row throws NullReferenceException.
            return index1.defaultIndex.CompareTo(index2.defaultIndex);
        }
    }
}
