/*
 * Declares a two-value rotation direction enum and a three-value orientation enum.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace DALRERIX.Controls
{
    public enum Direction
    {
        Clockwise,
        AntiClockwise
    }

    public enum Orientation
    {
        Circle,
        Arc,
        Rotate
    }
}
