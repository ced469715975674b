using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace GardeNex.Common.ExtensionMethods
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// Selects, and scrolls to, the first row after the selected one, wrapping round, whose text
        /// (the item's ToString) starts with the pressed letter or digit; other keys do nothing.
        /// </summary>
        public static void SelectRowByKeyPress(this DataGrid dataGrid, Key key)
        {
            string pressed;
            if (key >= Key.A && key <= Key.Z)
                pressed = key.ToString();
            else if (key >= Key.D0 && key <= Key.D9)
                pressed = (key - Key.D0).ToString();
            else if (key >= Key.NumPad0 && key <= Key.NumPad9)
                pressed = (key - Key.NumPad0).ToString();
            else
                return;

            var count = dataGrid.Items.Count;
            for (var step = 1; step <= count; step++)
            {
                var item = dataGrid.Items[(dataGrid.SelectedIndex + step) % count];
                if (item != null && item.ToString().StartsWith(pressed, StringComparison.OrdinalIgnoreCase))
                {
                    dataGrid.SelectedItem = item;
                    dataGrid.ScrollIntoView(item);
                    return;
                }
            }
        }
    }
}
