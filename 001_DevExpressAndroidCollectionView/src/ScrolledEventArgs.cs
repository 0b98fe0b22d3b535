/*
 * Wraps the list view's ListViewScrolledEventArgs for a managed EventHandler, and P0 returns the
 * same reference given to the constructor.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.CollectionView {
	public class ScrolledEventArgs : global::System.EventArgs {
		global::DevExpress.Android.CollectionView.ListViewScrolledEventArgs p0;

		public ScrolledEventArgs (global::DevExpress.Android.CollectionView.ListViewScrolledEventArgs p0) : base ()
		{
			this.p0 = p0;
		}

		public global::DevExpress.Android.CollectionView.ListViewScrolledEventArgs P0 {
			get { return this.p0; }
		}
	}
}
