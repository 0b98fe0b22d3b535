/*
 * Binds the Java contract a scrolling view uses toward its layout owner: a notice that the content
 * offset moved, and a request for a new layout pass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView {
	[global::Android.Runtime.Register ("com/devexpress/dxlistview/IVirtualScrollLayoutOwner", "", "DevExpress.Android.CollectionView.IVirtualScrollLayoutOwnerInvoker")]
	public partial interface IVirtualScrollLayoutOwner : IJavaObject {
		/// <summary>
		/// The arguments interleave the axes as old X, new X, old Y, new Y, matching the (IIII)
		/// signature. All four are ints, so a wrong order still compiles.
		/// </summary>
		[global::Android.Runtime.Register ("contentOffsetChanged", "(IIII)V", "GetContentOffsetChanged_IIIIHandler:DevExpress.Android.CollectionView.IVirtualScrollLayoutOwnerInvoker, ZenbeDor.a")]
		void ContentOffsetChanged (int oldOffsetX, int newOffsetX, int oldOffsetY, int newOffsetY);

		[global::Android.Runtime.Register ("requestLayout", "()V", "GetRequestLayoutHandler:DevExpress.Android.CollectionView.IVirtualScrollLayoutOwnerInvoker, ZenbeDor.a")]
		void RequestLayout ();
	}
}
