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
            this.DropDown += ComboBoxEx_DropDown;
            this.DropDownClosed += ComboBoxEx_DropDownClosed;
        }

        void ComboBoxEx_DropDownClosed(object sender, EventArgs e)
        {
            // The open handler is reattached when the list closes, so the width is recomputed once
            // per opening.
            this.DropDown += ComboBoxEx_DropDown;
        }

        void ComboBoxEx_DropDown(object sender, EventArgs e)
        {
            // Detached while open so that resizing inside AutoSizeComboBoxWidth cannot trigger the
            // sizing again; the close handler stays attached to reattach it.
            this.DropDown -= ComboBoxEx_DropDown;

            DrawUtilitiesEx.AutoSizeComboBoxWidth(this);
        }
    }   
}
