/*
 * Event data that cannot change: a View and two float values, all fixed by the constructor and
 * exposed only through getters.
 */
using System;
using Android.Views;

namespace DevExpress.Android.CollectionView {
	public class ItemPressedEventArgs : EventArgs {
		private View p0;

		private float p1;

		private float p2;

		public ItemPressedEventArgs(View p0, float p1, float p2) {
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		public global::Android.Views.View P0 {
			get { return p0; }
		}

		public float P1 {
			get { return p1; }
		}

		public float P2 {
			get { return p2; }
		}
	}
}
