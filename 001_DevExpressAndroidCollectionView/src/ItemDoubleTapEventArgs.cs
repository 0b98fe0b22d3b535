/*
 * Event data that cannot change: one integer set by the constructor and exposed read-only.
 */
using System;

namespace DevExpress.Android.CollectionView {
	public class ItemDoubleTapEventArgs : EventArgs {
		private int p0;

		public ItemDoubleTapEventArgs(int p0) {
			this.p0 = p0;
		}

		public int P0 {
			get { return p0; }
		}
	}
}
