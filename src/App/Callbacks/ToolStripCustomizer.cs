using System;
using System.ComponentModel;
using System.Windows.Forms;
using App.Strings;
using ralrolia.toolstrip;

namespace App.Callbacks
{
    /// <summary>
    /// Component allowing a user to customize a ToolStrip at runtime
    /// </summary>
    [DefaultProperty("ApplyChangesAfterShow"),
    DefaultEvent("SelectedToolStripChanged")]
    public class ToolStripCustomizer : System.ComponentModel.Component
    {
        private ToolStrip[] toolStripsToInclude;
        private ToolStrip selectedToolStrip;
        private bool applyChangesAfterShow;
        private ToolStripItemGroup[] stripsWithItems;
        private System.ComponentModel.IContainer components;

        public event ChangedHandler SelectedToolStripChanged;
        
        public ToolStripCustomizer()
        {
            InitializeComponent();
            //System statuses
            applyChangesAfterShow = true;
        }        

        public ToolStripCustomizer(System.ComponentModel.IContainer container)
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            container.Add(this);
            InitializeComponent();

            //System statuses
            applyChangesAfterShow = true;
        }

        /// <summary>
        /// All the toolstrips that can be customized when the Form is shown.
        /// </summary>        
        [Browsable(false)]
        public ToolStrip[] ToolStripsToInclude
        {
            get
            {
                return toolStripsToInclude;
            }
            set
            {
                toolStripsToInclude = value;
            }
        }

        /// <summary>
        /// Tool strip selected when the Form is shown. <see cref="ShowCustomizeDialog"/>
        /// </summary>        
        [Browsable(false)]
        public ToolStrip SelectedToolStrip
        {
            get
            {
                return selectedToolStrip;
            }
            set
            {
                selectedToolStrip = value;
            }
        }

        /// <summary>
        /// After this method is called the user will have the option to edit the toolstrip in real-time.
        /// </summary>
        /// <param name="inOwner"></param>
        /// <returns></returns>
        public DialogResult ShowCustomizeDialog(IWin32Window inOwner)
        {
            if (toolStripsToInclude == null || toolStripsToInclude.Length == 0)
            {
                throw new ArgumentException(ToolStripHelper.GetResourceManager().GetString(StringTable.StringAt591()));
            }

            if (selectedToolStrip == null)
            {
                throw new ArgumentException(ToolStripHelper.GetResourceManager().GetString(StringTable.StringAt592()));
            }

            //we need to check that the selected is included in the selection....
            if (!ToolStripHelper.ContainsToolStrip(toolStripsToInclude, selectedToolStrip))
            {
                throw new ArgumentException(ToolStripHelper.GetResourceManager().GetString(StringTable.StringAt593()));
            }

            //Sets up the toolstrip items for first time showing....            
            CustomizeToolStripForm frm = new CustomizeToolStripForm(this, this.toolStripsToInclude, this.selectedToolStrip);

            DialogResult res = frm.ShowDialog(inOwner);

            // Any result other than Cancel counts as accepted, so the layout is read back and may
            // be applied.
            if (res != System.Windows.Forms.DialogResult.Cancel)
            {
                // On Cancel this keeps whatever value it had before, which is null if no earlier
                // dialog was accepted.
                stripsWithItems = frm.GetToolStripsAndItems();

                if (applyChangesAfterShow)
                {
                    // The finally makes sure ResumeLayout still runs if rebuilding a strip throws.
                    // Layout is suspended only when the owner is a Control, so a null owner or a
                    // plain window handle is rebuilt without it.
                    try
                    {
                        if (inOwner is System.Windows.Forms.Control)
                            ((System.Windows.Forms.Control)inOwner).SuspendLayout();

                        applyChangesToStrips();
                    }
                    finally
                    {
                        if (inOwner is System.Windows.Forms.Control)
                            ((System.Windows.Forms.Control)inOwner).ResumeLayout();
                    }
                }
            }
            frm.Dispose();

            return res;
        }

        /// <summary>
        /// If this property is set to true when the Form closes all the toolstrips provided will be updated to the changes applied
        /// </summary>
        /// <remarks>By default this is set to true.</remarks>
        [DefaultValue(true)]
        public bool ApplyChangesAfterShow
        {
            get
            {
                return applyChangesAfterShow;
            }
            set
            {
                applyChangesAfterShow = value;
            }
        }

        /// <summary>
        /// ToolStrips with the associated items after the user is done customizing.
        /// </summary>
        [Browsable(false)]
        public ToolStripItemGroup[] StripsWithItems
        {
            get { return stripsWithItems; }
        }

        /// <summary>
        /// Asks the subscribers of <see cref="SelectedToolStripChanged"/> for the items of the given strip.
        /// </summary>
        internal ToolStripItem[] GetItemsForStrip(ToolStrip inStrip)
        {
            StripItemsEventArgs args = new StripItemsEventArgs(inStrip);

            // This is raised each time a strip's items are asked for, not only when the selection
            // changes. Handlers fill the args, and the result is whatever they put there.
            OnSelectedToolStripChanged(args);

            return args.AvailableItems;

        }

        /// <summary>
        /// Raises <see cref="SelectedToolStripChanged"/>.
        /// </summary>
        protected void OnSelectedToolStripChanged(StripItemsEventArgs inArgs)
        {
            // With no subscribers nothing is raised, and the args keep their initial contents.
            if (SelectedToolStripChanged != null)
            {
                SelectedToolStripChanged(this, inArgs);
            }
        }

        /// <summary>
        /// Applies the items in <see cref="StripsWithItems"/> to their toolstrips.
        /// </summary>
        private void applyChangesToStrips()
        {
            //Walk through the strips and remove all the current items first
            for (int i = 0; i < stripsWithItems.Length; i++)
            {
                // Every strip is emptied before any strip is refilled, so an item moved from one
                // strip to another is not still held by its old strip when its new strip receives
                // it.
                this.StripsWithItems[i].ToolStrip.Items.Clear();
            }

            //Apply the items from the strip with items
            for (int i = 0; i < this.StripsWithItems.Length; i++)
            {
                // Each strip gets its items in the order the dialog returned them.
                this.StripsWithItems[i].ToolStrip.Items.AddRange(this.StripsWithItems[i].ItemsForStrip);
            }
        }

        #region Designer Generated Code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
