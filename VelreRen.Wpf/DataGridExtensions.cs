using System.Windows.Controls;
using System.Windows.Input;

namespace VelreRen.Common.ExtensionMethods
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// For a letter or digit key, selects and scrolls to the next row after the selected one,
        /// wrapping round, whose first column's text starts with that character, ignoring case.
        /// Any other key changes nothing.
        /// </summary>
        public static void SelectRowByKeyPress(this DataGrid grid, Key key)
        {
            string typed;
            if (key >= Key.A && key <= Key.Z)
                typed = ((char)('A' + (key - Key.A))).ToString();
            else if (key >= Key.D0 && key <= Key.D9)
                typed = ((char)('0' + (key - Key.D0))).ToString();
            else if (key >= Key.NumPad0 && key <= Key.NumPad9)
                typed = ((char)('0' + (key - Key.NumPad0))).ToString();
            else
                return;

            if (grid.Columns.Count == 0)
                return;

            var count = grid.Items.Count;
            for (var step = 1; step <= count; step++)
            {
                var item = grid.Items[(grid.SelectedIndex + step) % count];
                var text = grid.Columns[0].OnCopyingCellClipboardContent(item)?.ToString();
                if (text != null && text.StartsWith(typed, StringComparison.OrdinalIgnoreCase))
                {
                    grid.SelectedItem = item;
                    grid.ScrollIntoView(item);
                    return;
                }
            }
        }
    }
}
