using System;
using System.Windows.Forms;

namespace DALRERIX.Controls
{
    public static class DrawUtilitiesEx
    {
        /// <summary>
        /// Widens the drop-down list of a combo box to its widest item, never narrower than the
        /// box itself.
        /// </summary>
        public static void AutoSizeComboBoxWidth(ComboBox comboBox)
        {
            int width = comboBox.Width;
            // Room for the list's scrollbar when not every item fits.
            int scrollBar = comboBox.Items.Count > comboBox.MaxDropDownItems ? SystemInformation.VerticalScrollBarWidth : 0;
            foreach (object item in comboBox.Items)
            {
                int itemWidth = TextRenderer.MeasureText(comboBox.GetItemText(item), comboBox.Font).Width + scrollBar;
                width = Math.Max(width, itemWidth);
            }

            comboBox.DropDownWidth = width;
        }
    }
}
