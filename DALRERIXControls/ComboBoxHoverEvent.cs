using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;


namespace DALRERIX.Controls
{
    public class ComboBoxHoverEvent: ComboBoxAutoWidth
    {
        const int SB_VERT = 0x1;
        const int SIF_TRACKPOS = 0x10;
        const int SIF_RANGE = 0x1;
        const int SIF_POS = 0x4;
        const int SIF_PAGE = 0x2;
        /// <summary>
        /// 0x1 + 0x2 + 0x4 + 0x10 gives 0x17, asking for range, page, position and track position
        /// together.
        /// </summary>
        const int SIF_ALL = SIF_RANGE + SIF_PAGE + SIF_POS + SIF_TRACKPOS;
        const int SCROLLBAR_WIDTH = 17;
        /// <summary>
        /// List rows are taken to start 21 pixels below, the assumed 17-pixel scrollbar plus 4.
        /// </summary>
        const int LISTBOX_YOFFSET = SCROLLBAR_WIDTH + 4;

        int yPos;
        int xPos;
        int scrollPos;
        int xFactor = -1;
        int simpleOffset;

        [StructLayout(LayoutKind.Sequential)]
        private struct ScrollInfoStruct
        {
            public int cbSize;
            public int fMask;
            public int nMin;
            public int nMax;
            public int nPage;
            public int nPos;
            public int nTrackPos;
        }

        [DllImport("user32.dll", SetLastError = true)]
        static extern int GetScrollInfo(IntPtr hWnd, int n, ref ScrollInfoStruct lpScrollInfo);

        //event handling code. very easily reusable
        //declare the event
        public event HoverEventHandler Hover;
        // create an event invoker method that can be overriden by the derived classes
        // and do the actual event invoking
        protected virtual void OnHover(HoverEventArgs e)
        {
            //invoke the event
            if (Hover != null)
                Hover(this, e);
        }

        protected override void WndProc(ref System.Windows.Forms.Message msg)
        {
            // only do stuff if the msg is 308 or 32 
            if ((msg.Msg == 308) || (msg.Msg == 32))
            {
                //this will store the item index of the item we want to display
                int itemIndex = 0;
                // get the position of the mouse... move this part of the loop around to optimize
                Point cursorPos = PointToClient(Cursor.Position);
                xPos = cursorPos.X;
                // we need to calculate the mouse Y position differently for
                // different drop down styles.
                if (this.DropDownStyle == ComboBoxStyle.Simple)
                {
                    // In Simple style the list sits under the edit box, estimated as one item
                    // height plus 10 pixels.
                    yPos = cursorPos.Y - (this.ItemHeight + 10);
                }
                else
                {
                    // For drop-down styles the list starts just below the control, one pixel past
                    // its height.
                    yPos = cursorPos.Y - this.Size.Height - 1;
                }
                int listY = yPos;
                // the next 3 lines are all about translating the mouse position to an item index
                // we're basically doing integer division, with integer truncation
                while (yPos >= ItemHeight)
                {
                    yPos -= ItemHeight;
                    itemIndex += 1;
                }
                // this part of the code handles scrolling. this is done through some pinvokes.
                ScrollInfoStruct si = new ScrollInfoStruct();
                si.fMask = SIF_ALL;
                // cbSize must be set to the struct size or GetScrollInfo rejects the call.
                si.cbSize = Marshal.SizeOf(si);
                int r = 0;
                // The message's LParam is passed as the window whose vertical scroll state is
                // read.
                r = GetScrollInfo(msg.LParam, SB_VERT, ref si);
                if (r > 0)
                {
                    // Adds the first visible row so the index counts from the top of the whole
                    // list, not the visible part; the Simple style adds it below, from its field.
                    if (this.DropDownStyle == ComboBoxStyle.Simple)
                    {
                        simpleOffset = si.nTrackPos;
                    }
                    else
                    {
                        itemIndex += si.nTrackPos;
                    }
                }
                // special calculations for the simple style, since the dropdown height
                // can go lower than the actual height of the items.
                if (this.DropDownStyle == ComboBoxStyle.Simple)
                {
                    // The Simple-style offset from the last successful scroll read is applied, as
                    // it persists in a field.
                    itemIndex += simpleOffset;
                    // Clamps to the last row that fits in DropDownHeight; with height 100 and item
                    // height 15 and offset 0, index over 6 becomes 5.
                    if (itemIndex > (DropDownHeight / ItemHeight) + simpleOffset)
                    {
                        itemIndex = (DropDownHeight / ItemHeight) + simpleOffset - 1;
                    }
                }
                // if the mouse xPos isn't in some kind of nullzone, access the event
                if (xPos <= (this.Width - SCROLLBAR_WIDTH) && (xPos >= 1 && listY >= 0))
                {
                    //declare a HoverEventArgs type object that we'll pass to the event invoker
                    HoverEventArgs newHover = new HoverEventArgs();
                    //put the HoverEventArgs to use
                    newHover.itemIndex = itemIndex > (Items.Count - 1) ? Items.Count - 1 : itemIndex;
                    //invoke the event raiser
                    this.OnHover(newHover);

                    // After a scroll, the cursor is nudged one pixel, alternating left and right,
                    // so a new mouse message refreshes the hover.
                    if (scrollPos != si.nPos)
                    {
                        Point Position = Cursor.Position;
                        Cursor.Position = new Point(Position.X + xFactor, Cursor.Position.Y);
                        xFactor *= -1;
                    }
                }
                // Stored even when no event fired, so the next message compares against the latest
                // position.
                scrollPos = si.nPos;
            }

            base.WndProc(ref msg);
        }
    }

    public delegate void HoverEventHandler(object sender, HoverEventArgs e);
    // just a class with an int property to describe the item in the combobox
    // that the mouse is currently hovering over or is in close proximity with
    public class HoverEventArgs : EventArgs
    {
        private int _itemIndex;
        public int itemIndex
        {
            get { return _itemIndex; }
            set { _itemIndex = value; }
        }

    } // end of HoverEventArgs class

}
