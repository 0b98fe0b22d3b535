/*
 * Exposes one read-only flag to Java callers telling whether the list view is horizontal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Swipes {
	[global::Android.Runtime.Register ("com/devexpress/dxlistview/swipes/DXSwipeOptionsProvider", "", "DevExpress.Android.CollectionView.Swipes.IDXSwipeOptionsProviderInvoker")]
	public partial interface IDXSwipeOptionsProvider : IJavaObject {
		bool IsHorizontalListView {
			// Signature ()Z returns a primitive boolean, so unlike the swipe provider's boxed
			// answers this value can never be null.
			[global::Android.Runtime.Register ("isHorizontalListView", "()Z", "GetIsHorizontalListViewHandler:DevExpress.Android.CollectionView.Swipes.IDXSwipeOptionsProviderInvoker, ZenbeDor.a")] get;
		}
	}
}
