/*
 * Orders ListViewFieldsOrderListClass rows by ascending defaultIndex.
 */
using System.Collections.Generic;

namespace VelreRen.Revit.Extentions.Common.Controls
{
    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass row1, ListViewFieldsOrderListClass row2)
        {
            // Both rows must be non-null; equal defaultIndex values compare as 0.
            return row1.defaultIndex.CompareTo(row2.defaultIndex);
        }
    }
}
