/*
 * ToolStripItemGroup pairs a strip with the ordered items chosen for it. ToolStripHelper hands out
 * the project's resource manager and checks membership of a strip in an array with Array.IndexOf.
 */
using System;
using System.Resources;
using System.Windows.Forms;

namespace ralrolia.toolstrip
{
    /// <summary>
    /// A strip and the items the user chose for it.
    /// </summary>
    public class ToolStripItemGroup
    {
        public ToolStripItemGroup(ToolStrip strip, ToolStripItem[] items)
        {
            ToolStrip = strip;
            ItemsForStrip = items;
        }

        public ToolStrip ToolStrip { get; private set; }

        /// <summary>
        /// The array's order is the order the items are to show in.
        /// </summary>
        public ToolStripItem[] ItemsForStrip { get; private set; }
    }

    internal static class ToolStripHelper
    {
        public static ResourceManager GetResourceManager()
        {
            return ralrolia.Properties.Resources.ResourceManager;
        }

        public static bool ContainsToolStrip(ToolStrip[] strips, ToolStrip strip)
        {
            return Array.IndexOf(strips, strip) >= 0;
        }
    }
}
