using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace DALRERIX.Controls
{
    public enum Direction
    {
        /// <summary>
        /// Direction of a rotation.
        /// </summary>
        Clockwise,
        AntiClockwise
    }

    public enum Orientation
    {
        /// <summary>
        /// Shape or motion of a drawn indicator.
        /// </summary>
        Circle,
        Arc,
        Rotate
    }
}
