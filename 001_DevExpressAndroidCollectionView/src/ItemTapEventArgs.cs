/*
 * Carries the one int from the tap callback, set at construction and read through P0.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.CollectionView {
	public class ItemTapEventArgs : global::System.EventArgs {
		int p0;

		public ItemTapEventArgs (int p0) : base ()
		{
			this.p0 = p0;
		}

		public int P0 {
			get { return this.p0; }
		}
	}
}
