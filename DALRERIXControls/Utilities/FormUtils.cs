using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DALRERIX.Utilities
{
    public static class FormUtils
    {
        /// <summary>
        /// Writes a form's normal bounds and window state as "x,y,width,height,state".
        /// </summary>
        public static string GeometryToString(Form form)
        {
            // A maximized form keeps the bounds it returns to when restored.
            Rectangle bounds = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
            return string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3},{4}",
                bounds.X, bounds.Y, bounds.Width, bounds.Height, (int)form.WindowState);
        }

        /// <summary>
        /// Applies a string from GeometryToString to a form; an empty or unreadable string leaves
        /// the form as it is.
        /// </summary>
        public static void GeometryFromString(string geometry, Form form)
        {
            if (string.IsNullOrEmpty(geometry))
                return;

            string[] parts = geometry.Split(',');
            if (parts.Length != 5)
                return;

            int[] values = new int[5];
            for (int i = 0; i < parts.Length; i++)
            {
                if (int.TryParse(parts[i], NumberStyles.Integer, CultureInfo.InvariantCulture, out values[i]) == false)
                    return;
            }

            if (Enum.IsDefined(typeof(FormWindowState), values[4]) == false)
                return;

            form.StartPosition = FormStartPosition.Manual;
            form.Bounds = new Rectangle(values[0], values[1], values[2], values[3]);
            form.WindowState = (FormWindowState)values[4];
        }
    }
}
