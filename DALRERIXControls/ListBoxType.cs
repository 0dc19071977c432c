/*
 * Extends a list box so that its selection can be read and written as a typed list of values.
 * Assigning DataSource also records the runtime type of the new source. SelectedValues maps the
 * selected indices to values: through the property named by ValueMember when the box is bound, or
 * to the items themselves otherwise. Its setter reverses that mapping to select the matching rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel;

//http://msdn.microsoft.com/en-us/library/system.windows.forms.listbox.selectedindices.aspx

namespace DALRERIX.Controls
{
    public class ListBoxType<T>:ListBox
    {
        Type DataSourceType { get; set; }

        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                DataSourceType = value == null ? null : value.GetType();
                base.DataSource = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<T> SelectedValues
        {
            get
            {
                List<T> selectedValues = new List<T>();
                object item;
                PropertyInfo valueProperty;
                object value;
                // SelectedIndices yields boxed ints, so each index is cast back to int before it
                // is used.
                foreach (var index in this.SelectedIndices)
                {
                    // The test matches only when T is int or the Enum type itself, not a specific
                    // enum type. In that case the row index is returned instead of the item, so
                    // selecting rows 0 and 2 yields [0, 2].
                    if (typeof(T) == typeof(Enum) || typeof(T) == typeof(int))
                    {
                        selectedValues.Add((T)index );
                    }
                    else
                    {
                        item = this.Items[(int)index];
                        // When the box is bound with a ValueMember, that property is found by
                        // reflection on each item's own type and its value is returned.
                        if (DataSource != null && string.IsNullOrEmpty(ValueMember) == false)
                        {
                            valueProperty = item.GetType().GetProperty(ValueMember);
                            value = valueProperty.GetValue(item, null);
                            selectedValues.Add((T)value);
                        }
                        else
                        {
                            // When the box is unbound or ValueMember is empty, the item itself is
                            // cast to T.
                            selectedValues.Add((T)item);
                        }
                    }
                }
                return selectedValues;
            }

            set
            {
                // The existing selection is cleared first, so an assignment replaces the selection
                // rather than adding to it, and null leaves nothing selected.
                this.ClearSelected();

                if (value == null)
                    return;

                int itemIdx;
                object validationValue;
                PropertyInfo validationProperty;
                int testIndex;

                if (this.Items.Count > 0)
                {
                    // The property is looked up once, from the first item's type, and reused for
                    // every row.
                    validationProperty = (this.Items.Count==0 || string.IsNullOrEmpty(this.ValueMember) || DataSource==null) ? null : this.Items[0].GetType().GetProperty(this.ValueMember);

                    foreach (T val in value)
                    {
                        if(validationProperty!=null)
                        {
                            // This is a linear scan per value, and only the first row whose
                            // property equals the value is selected.
                            for (testIndex = 0; testIndex < Items.Count; testIndex++)
                            {
                                validationValue = validationProperty.GetValue(this.Items[testIndex], null);
                                if (validationValue.Equals(val))
                                {
                                    this.SetSelected(testIndex, true);
                                    break;
                                }
                            }
                            
                        }
                        else
                        {
                            // IndexOf finds the first equal item; values with no match are
                            // skipped.
                            itemIdx = this.Items.IndexOf(val);
                            if (itemIdx >= 0)
                                this.SetSelected(itemIdx, true);
                        }
                    }
                }
            }
        }
    }


    /// <summary>
    /// Fixes T to string, so each selected item or ValueMember value is cast to string.
    /// </summary>
    public class ListBoxString : ListBoxType<string>
    {

    }
  
}
