/*
 * Event data that cannot change: two integers set once by the constructor and exposed as read-only
 * properties.
 */
using System;

namespace DevExpress.Android.CollectionView {
	public class DropEventArgs : EventArgs {
		private int p0;

		private int p1;

		public DropEventArgs(int p0, int p1) {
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
