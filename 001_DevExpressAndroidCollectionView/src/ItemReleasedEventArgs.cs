/*
 * Holds the View and the two floats passed to the item-released callback, stored as given and
 * exposed read-only as P0, P1 and P2.
 */
using System;
using Android.Views;
using Android.Runtime;

namespace DevExpress.Android.CollectionView {
	public class ItemReleasedEventArgs : global::System.EventArgs {
		global::Android.Views.View p0;

		float p1;

		float p2;

		public ItemReleasedEventArgs (global::Android.Views.View p0, float p1, float p2) : base ()
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		public global::Android.Views.View P0 {
			get { return this.p0; }
		}

		public float P1 {
			get { return this.p1; }
		}

		public float P2 {
			get { return this.p2; }
		}
	}
}
