/*
 * Pairs a settable Handled flag with one integer fixed at construction, so a handler can change
 * only the flag.
 */
using System;

namespace DevExpress.Android.CollectionView {
	public class CanStartDragEventArgs : EventArgs {
		bool handled;

		private int p0;

		public bool Handled { get { return handled; } set { handled = value; } }

		public CanStartDragEventArgs(bool handled, int p0) {
			this.handled = handled;
			this.p0 = p0;
		}

		public int P0 {
			get { return p0; }
		}
	}
}
