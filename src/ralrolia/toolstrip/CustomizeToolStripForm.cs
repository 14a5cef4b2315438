/*
 * A dialog that edits working copies of each strip's item list; the strips themselves are not
 * touched here. Choosing a strip in the combo box runs fill_lists. It rebuilds the current list
 * from the copy and the available list from the owner's GetItemsForStrip, leaving out items
 * already in the copy. Add, remove and the move buttons change the selected strip's copy, refill
 * the lists and restore the selection. The caller reads the result through GetToolStripsAndItems.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using App.Callbacks;

namespace ralrolia.toolstrip
{
    /// <summary>
    /// The Customize dialog: the items a strip shows, and the items that may be added to it
    /// (asked from the owner through GetItemsForStrip).
    /// </summary>
    public class CustomizeToolStripForm : Form
    {
        /// <summary>
        /// Asked for the offered items on every refill.
        /// </summary>
        private ToolStripCustomizer m_owner;
        private ToolStrip[] m_strips;
        /// <summary>
        /// One working list per strip, in display order; Contains compares items as objects.
        /// </summary>
        private Dictionary<ToolStrip, List<ToolStripItem>> m_current = new Dictionary<ToolStrip, List<ToolStripItem>>();

        public CustomizeToolStripForm(ToolStripCustomizer owner, ToolStrip[] strips, ToolStrip selected)
        {
            m_owner = owner;
            m_strips = strips;
            InitializeComponent();
            foreach (ToolStrip strip in strips)
            {
                List<ToolStripItem> items = new List<ToolStripItem>();
                foreach (ToolStripItem item in strip.Items)
                {
                    items.Add(item);
                }
                m_current[strip] = items;
                // Combo entries keep the order of m_strips, so selected_strip can index the array
                // with the combo's index.
                comboBox_strip.Items.Add(strip.Name);
            }
            // selected is expected to be one of strips; setting the index raises
            // SelectedIndexChanged, which fills the lists the first time.
            comboBox_strip.SelectedIndex = Array.IndexOf(strips, selected);
        }

        private ToolStrip selected_strip
        {
            get { return m_strips[comboBox_strip.SelectedIndex]; }
        }

        private static string item_text(ToolStripItem item)
        {
            // A separator is listed under a fixed label instead of its Text.
            return item is ToolStripSeparator ? "---- Separator ----" : item.Text;
        }

        private void fill_lists()
        {
            List<ToolStripItem> current = m_current[selected_strip];
            listBox_current.Items.Clear();
            listBox_available.Items.Clear();
            foreach (ToolStripItem item in current)
            {
                listBox_current.Items.Add(new ItemEntry(item));
            }
            // A null answer means nothing is offered, and items already in the current list are
            // left out.
            ToolStripItem[] available = m_owner.GetItemsForStrip(selected_strip);
            if (available != null)
            {
                foreach (ToolStripItem item in available)
                {
                    if (!current.Contains(item))
                    {
                        listBox_available.Items.Add(new ItemEntry(item));
                    }
                }
            }
        }

        /// <summary>
        /// Wraps an item so the list box shows item_text while keeping the item itself.
        /// </summary>
        private class ItemEntry
        {
            public readonly ToolStripItem Item;

            public ItemEntry(ToolStripItem item)
            {
                Item = item;
            }

            public override string ToString()
            {
                return item_text(Item);
            }
        }

        /// <summary>
        /// Each strip with the items it is to show, in order.
        /// </summary>
        public ToolStripItemGroup[] GetToolStripsAndItems()
        {
            // One group per strip in m_strips order, each holding an array copied from the working
            // list.
            ToolStripItemGroup[] groups = new ToolStripItemGroup[m_strips.Length];
            for (int i = 0; i < m_strips.Length; i++)
            {
                groups[i] = new ToolStripItemGroup(m_strips[i], m_current[m_strips[i]].ToArray());
            }
            return groups;
        }

        private void comboBox_strip_SelectedIndexChanged(object sender, EventArgs e)
        {
            fill_lists();
        }

        private void button_add_Click(object sender, EventArgs e)
        {
            ItemEntry entry = listBox_available.SelectedItem as ItemEntry;
            if (entry == null)
            {
                return;
            }
            List<ToolStripItem> current = m_current[selected_strip];
            // The item goes after the selected current item, or at the end. With three items and
            // index 1 selected, at is 2; with nothing selected, at is 3.
            int at = listBox_current.SelectedIndex < 0 ? current.Count : listBox_current.SelectedIndex + 1;
            current.Insert(at, entry.Item);
            // After the refill the item has left the available list, and the selection moves to
            // it.
            fill_lists();
            listBox_current.SelectedIndex = at;
        }

        private void button_remove_Click(object sender, EventArgs e)
        {
            int i = listBox_current.SelectedIndex;
            if (i < 0)
            {
                return;
            }
            // On refill the removed item shows again under available if the owner still offers it.
            m_current[selected_strip].RemoveAt(i);
            fill_lists();
        }

        private void move(int step)
        {
            List<ToolStripItem> current = m_current[selected_strip];
            int i = listBox_current.SelectedIndex;
            // Nothing happens without a selection, or when the move would leave the list, such as
            // up from 0.
            if (i < 0 || i + step < 0 || i + step >= current.Count)
            {
                return;
            }
            ToolStripItem item = current[i];
            current.RemoveAt(i);
            current.Insert(i + step, item);
            fill_lists();
            // The selection follows the item, so repeated clicks keep moving it.
            listBox_current.SelectedIndex = i + step;
        }

        private void button_up_Click(object sender, EventArgs e)
        {
            move(-1);
        }

        private void button_down_Click(object sender, EventArgs e)
        {
            move(1);
        }

        /// <summary>
        /// OK and Cancel close the dialog through DialogResult, and are also its Accept and Cancel
        /// buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBox_strip = new System.Windows.Forms.ComboBox();
            this.label_available = new System.Windows.Forms.Label();
            this.label_current = new System.Windows.Forms.Label();
            this.listBox_available = new System.Windows.Forms.ListBox();
            this.listBox_current = new System.Windows.Forms.ListBox();
            this.button_add = new System.Windows.Forms.Button();
            this.button_remove = new System.Windows.Forms.Button();
            this.button_up = new System.Windows.Forms.Button();
            this.button_down = new System.Windows.Forms.Button();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // comboBox_strip
            // 
            this.comboBox_strip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_strip.Location = new System.Drawing.Point(12, 12);
            this.comboBox_strip.Name = "comboBox_strip";
            this.comboBox_strip.Size = new System.Drawing.Size(200, 21);
            this.comboBox_strip.TabIndex = 0;
            this.comboBox_strip.SelectedIndexChanged += new System.EventHandler(this.comboBox_strip_SelectedIndexChanged);
            // 
            // label_available
            // 
            this.label_available.AutoSize = true;
            this.label_available.Location = new System.Drawing.Point(12, 44);
            this.label_available.Name = "label_available";
            this.label_available.Text = "Available items:";
            // 
            // label_current
            // 
            this.label_current.AutoSize = true;
            this.label_current.Location = new System.Drawing.Point(252, 44);
            this.label_current.Name = "label_current";
            this.label_current.Text = "Current items:";
            // 
            // listBox_available
            // 
            this.listBox_available.Location = new System.Drawing.Point(12, 62);
            this.listBox_available.Name = "listBox_available";
            this.listBox_available.Size = new System.Drawing.Size(150, 186);
            this.listBox_available.TabIndex = 1;
            // 
            // listBox_current
            // 
            this.listBox_current.Location = new System.Drawing.Point(252, 62);
            this.listBox_current.Name = "listBox_current";
            this.listBox_current.Size = new System.Drawing.Size(150, 186);
            this.listBox_current.TabIndex = 4;
            // 
            // button_add
            // 
            this.button_add.Location = new System.Drawing.Point(170, 90);
            this.button_add.Name = "button_add";
            this.button_add.Size = new System.Drawing.Size(75, 23);
            this.button_add.TabIndex = 2;
            this.button_add.Text = "Add ->";
            this.button_add.Click += new System.EventHandler(this.button_add_Click);
            // 
            // button_remove
            // 
            this.button_remove.Location = new System.Drawing.Point(170, 120);
            this.button_remove.Name = "button_remove";
            this.button_remove.Size = new System.Drawing.Size(75, 23);
            this.button_remove.TabIndex = 3;
            this.button_remove.Text = "<- Remove";
            this.button_remove.Click += new System.EventHandler(this.button_remove_Click);
            // 
            // button_up
            // 
            this.button_up.Location = new System.Drawing.Point(410, 90);
            this.button_up.Name = "button_up";
            this.button_up.Size = new System.Drawing.Size(75, 23);
            this.button_up.TabIndex = 5;
            this.button_up.Text = "Move up";
            this.button_up.Click += new System.EventHandler(this.button_up_Click);
            // 
            // button_down
            // 
            this.button_down.Location = new System.Drawing.Point(410, 120);
            this.button_down.Name = "button_down";
            this.button_down.Size = new System.Drawing.Size(75, 23);
            this.button_down.TabIndex = 6;
            this.button_down.Text = "Move down";
            this.button_down.Click += new System.EventHandler(this.button_down_Click);
            // 
            // button_ok
            // 
            this.button_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_ok.Location = new System.Drawing.Point(329, 260);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 23);
            this.button_ok.TabIndex = 7;
            this.button_ok.Text = "OK";
            // 
            // button_cancel
            // 
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(410, 260);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 8;
            this.button_cancel.Text = "Cancel";
            // 
            // CustomizeToolStripForm
            // 
            this.AcceptButton = this.button_ok;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(497, 295);
            this.Controls.Add(this.comboBox_strip);
            this.Controls.Add(this.label_available);
            this.Controls.Add(this.label_current);
            this.Controls.Add(this.listBox_available);
            this.Controls.Add(this.listBox_current);
            this.Controls.Add(this.button_add);
            this.Controls.Add(this.button_remove);
            this.Controls.Add(this.button_up);
            this.Controls.Add(this.button_down);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.button_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomizeToolStripForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Customize tool bar";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox comboBox_strip;
        private System.Windows.Forms.Label label_available;
        private System.Windows.Forms.Label label_current;
        private System.Windows.Forms.ListBox listBox_available;
        private System.Windows.Forms.ListBox listBox_current;
        private System.Windows.Forms.Button button_add;
        private System.Windows.Forms.Button button_remove;
        private System.Windows.Forms.Button button_up;
        private System.Windows.Forms.Button button_down;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
    }
}
