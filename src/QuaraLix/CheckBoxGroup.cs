/*
 * Keeps a set of checkboxes mutually exclusive. Callers fill Checkboxes, then call Initialize once
 * to record the box already checked and hook every box. After that, checking any box clears the
 * others, sets SelectedCheckBox and raises SelectedCheckboxChanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuaraLix
{
    /// <summary>
    /// Class that administers the behavior of a group of checkboxes so only one checkbox 
    /// can ever be selected at a time.
    /// </summary>
    public class CheckBoxGroup
    {
        public event EventHandler SelectedCheckboxChanged;

        public List<CheckBox> Checkboxes { get; private set; }
        public CheckBox SelectedCheckBox { get; private set; }

        public CheckBoxGroup()
        {
            Checkboxes = new List<CheckBox>();
        }

        /// <summary>
        /// Boxes added to Checkboxes after this call get no handler. A second checked box throws
        /// ArgumentException, and the boxes before it are already hooked.
        /// </summary>
        public void Initialize()
        {
            foreach (var ck in Checkboxes)
            {
                if (ck.Checked && SelectedCheckBox == null)
                {
                    SelectedCheckBox = ck;
                }
                else if (ck.Checked && SelectedCheckBox != null)
                {
                    throw new ArgumentException("Multiple checkboxes are already checked.");
                }

                ck.CheckedChanged += new EventHandler(ck_CheckedChanged);
            }
        }

        void ck_CheckedChanged(object sender, EventArgs e)
        {
            var ck = sender as CheckBox;
            // Unchecking a box leaves SelectedCheckBox as it was and raises nothing.
            if (ck.Checked)
            {
                foreach (var c in Checkboxes)
                {
                    // Boxes are told apart by Name. Clearing one re-enters this handler, which
                    // then does nothing because that box is unchecked.
                    if (ck.Name != c.Name)
                    {
                        c.Checked = false;
                    }
                }
                this.SelectedCheckBox = ck;

                if (this.SelectedCheckboxChanged != null)
                {
                    this.SelectedCheckboxChanged(this, e);
                }
            }
        }
    }
}
