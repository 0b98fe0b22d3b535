/*
 * Carries a Handled flag that handlers may change and two integers that are fixed when the object
 * is constructed.
 */
using System;

namespace DevExpress.Android.CollectionView {
	public class CanDropEventArgs : EventArgs {
		bool handled;
		private int p0;

		private int p1;

		public bool Handled { get { return handled; } set { handled = value; } }

		public CanDropEventArgs(bool handled, int p0, int p1) {
			this.handled = handled;
			this.p0 = p0;
			this.p1 = p1;
		}

		public int P0 {
			get { return p0; }
		}

		public int P1 {
			get { return p1; }
		}
	}
}
