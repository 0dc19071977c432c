using System;
using System.Windows.Forms;

namespace DALRERIX.Controls
{
    public class ComboBoxAutoWidth : ComboBox
    {
        private bool IsDroppedDown { get; set; }
        
        public ComboBoxAutoWidth()
            : base()
        {
            this.DropDown += ComboBoxAutoWidth_DropDown;
            this.DropDownClosed += ComboBoxAutoWidth_DropDownClosed;
        }

        void ComboBoxAutoWidth_DropDownClosed(object sender, EventArgs e)
        {
            // The open handler is reattached when the list closes, so the width is recomputed once
            // per opening.
            this.DropDown += ComboBoxAutoWidth_DropDown;
        }

        void ComboBoxAutoWidth_DropDown(object sender, EventArgs e)
        {
            // Detached while open so that resizing inside AutoSizeComboBoxWidth cannot trigger the
            // sizing again; the close handler stays attached to reattach it.
            this.DropDown -= ComboBoxAutoWidth_DropDown;

            DrawUtilitiesEx.AutoSizeComboBoxWidth(this);
        }
    }   
}
