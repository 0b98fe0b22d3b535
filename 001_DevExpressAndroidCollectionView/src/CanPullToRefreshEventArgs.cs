/*
 * Holds a single Handled flag, seeded by the constructor and writable by any handler afterward.
 */
using System;

namespace DevExpress.Android.CollectionView {
	public class CanPullToRefreshEventArgs : EventArgs {
		bool handled;
		public bool Handled { get { return handled; } set { handled = value; } }

		public CanPullToRefreshEventArgs(bool handled) {
			this.handled = handled;
		}
	}
}
