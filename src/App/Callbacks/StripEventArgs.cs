/*
 * Event arguments that carry the ToolStrip an event concerns, with a derived class that adds a
 * settable array of available items.
 */
using System;
using System.Windows.Forms;

namespace App.Callbacks {
	// event arguments
	public class StripEventArgs : EventArgs {
		private ToolStrip affectedStrip;

		internal StripEventArgs(ToolStrip in_affectedStrip) {
			affectedStrip = in_affectedStrip;
		}

		public ToolStrip Strip {
			get { return affectedStrip; }
		}
	}


	public class StripItemsEventArgs : StripEventArgs {
		private ToolStripItem[] availableItems;
		/// <summary>
		/// AvailableItems stays null until a handler sets it.
		/// </summary>
		internal StripItemsEventArgs(ToolStrip in_affectedStrip) : base(in_affectedStrip) { }

		public ToolStripItem[] AvailableItems {
			get { return availableItems; }
			set { availableItems = value; }
		}
	}
}
