/*
 * Binds a Java provider of load-more behaviour: an item count getter, a boolean CanLoadMore check
 * and a StartLoadMore trigger. IVirtualScrollView declares the same pair of names.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView {
	[global::Android.Runtime.Register ("com/devexpress/dxlistview/LoadMoreActionProvider", "", "DevExpress.Android.CollectionView.ILoadMoreActionProviderInvoker")]
	public partial interface ILoadMoreActionProvider : IJavaObject {
		/// <summary>
		/// This property is named ItemsCount, whereas the item view providers use ItemCount. The
		/// Java getter getItemsCount is what binds it.
		/// </summary>
		int ItemsCount {
			[global::Android.Runtime.Register ("getItemsCount", "()I", "GetGetItemsCountHandler:DevExpress.Android.CollectionView.ILoadMoreActionProviderInvoker, ZenbeDor.a")] get;
		}

		[global::Android.Runtime.Register ("canLoadMore", "()Z", "GetCanLoadMoreHandler:DevExpress.Android.CollectionView.ILoadMoreActionProviderInvoker, ZenbeDor.a")]
		bool CanLoadMore ();

		[global::Android.Runtime.Register ("startLoadMore", "()V", "GetStartLoadMoreHandler:DevExpress.Android.CollectionView.ILoadMoreActionProviderInvoker, ZenbeDor.a")]
		void StartLoadMore ();
	}
}
