/*
 * Binds the Java listener through which the list reports events to its owner. These cover drag
 * checks and drops, taps, double taps, long presses, press and release, load-more,
 * pull-to-refresh, rebuild and update notices, and scrolling. CanDrop and Drop take the same two
 * ints. The Can* members return booleans and their counterparts return nothing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView {
	[global::Android.Runtime.Register ("com/devexpress/dxlistview/ListViewListener", "", "DevExpress.Android.CollectionView.IListViewListenerInvoker")]
	public partial interface IListViewListener : IJavaObject {
		[global::Android.Runtime.Register ("canDrop", "(II)Z", "GetCanDrop_IIHandler:DevExpress.Android.CollectionView.IListViewListenerInvoker, ZenbeDor.a")]
		bool CanDrop (int p0, int p1);

		[global::Android.Runtime.Register ("canLoadMore", "()Z", "GetCanLoadMoreHandler:DevExpress.Android.CollectionView.IListViewListenerInvoker, ZenbeDor.a")]
		bool CanLoadMore ();

		[global::Android.Runtime.Register ("canPullToRefresh", "()Z", "GetCanPullToRefreshHandler:DevExpress.Android.CollectionView.IListViewListenerInvoker, ZenbeDor.a")]
		bool CanPullToRefresh ();

		/// <summary>
		/// Takes one int, unlike CanDrop and Drop, which take two.
		/// </summary>
		[global::Android.Runtime.Register ("canStartDrag", "(I)Z", "GetCanStartDrag_IHandler:DevExpress.Android.CollectionView.IListViewListenerInvoker, ZenbeDor.a")]
		bool CanStartDrag (int p0);

		[global::Android.Runtime.Register ("drop", "(II)V", "GetDrop_IIHandler:DevExpress.Android.CollectionView.IListViewListenerInvoker, ZenbeDor.a")]
		void Drop (int p0, int p1);

		/// <summary>
		/// ItemDoubleTap, ItemLongPress, ItemTap and ItemTapConfirmed each take a single int.
		/// IVirtualScrollView's RaiseItem* members take a whole MotionEvent instead.
		/// </summary>
		[global::Android.Runtime.Register ("itemDoubleTap", "(I)V", "GetItemDoubleTap_IHandler:DevExpress.Android.CollectionView.IListViewListenerInvoker, ZenbeDor.a")]
		void ItemDoubleTap (int p0);

		[global::Android.Runtime.Register ("itemLongPress", "(I)V", "GetItemLongPress_IHandler:DevExpress.Android.CollectionView.IListViewListenerInvoker, ZenbeDor.a")]
		void ItemLongPress (int p0);

		/// <summary>
		/// Takes a View that may be null plus two floats. ItemReleased has the same shape, and both
		/// floats follow the (FF) form of IVirtualScrollView.RaisePressed's x and y.
		/// </summary>
		[global::Android.Runtime.Register ("itemPressed", "(Landroid/view/View;FF)V", "GetItemPressed_Landroid_view_View_FFHandler:DevExpress.Android.CollectionView.IListViewListenerInvoker, ZenbeDor.a")]
		void ItemPressed (global::Android.Views.View? p0, float p1, float p2);

		[global::Android.Runtime.Register ("itemReleased", "(Landroid/view/View;FF)V", "GetItemReleased_Landroid_view_View_FFHandler:DevExpress.Android.CollectionView.IListViewListenerInvoker, ZenbeDor.a")]
		void ItemReleased (global::Android.Views.View? p0, float p1, float p2);

		[global::Android.Runtime.Register ("itemTap", "(I)V", "GetItemTap_IHandler:DevExpress.Android.CollectionView.IListViewListenerInvoker, ZenbeDor.a")]
		void ItemTap (int p0);

		[global::Android.Runtime.Register ("itemTapConfirmed", "(I)V", "GetItemTapConfirmed_IHandler:DevExpress.Android.CollectionView.IListViewListenerInvoker, ZenbeDor.a")]
		void ItemTapConfirmed (int p0);

		[global::Android.Runtime.Register ("loadMore", "()V", "GetLoadMoreHandler:DevExpress.Android.CollectionView.IListViewListenerInvoker, ZenbeDor.a")]
		void LoadMore ();

		/// <summary>
		/// OnAfterRebuild and OnAfterUpdateItems take no arguments and return nothing, so an
		/// implementation learns only that the step happened.
		/// </summary>
		[global::Android.Runtime.Register ("onAfterRebuild", "()V", "GetOnAfterRebuildHandler:DevExpress.Android.CollectionView.IListViewListenerInvoker, ZenbeDor.a")]
		void OnAfterRebuild ();

		[global::Android.Runtime.Register ("onAfterUpdateItems", "()V", "GetOnAfterUpdateItemsHandler:DevExpress.Android.CollectionView.IListViewListenerInvoker, ZenbeDor.a")]
		void OnAfterUpdateItems ();

		[global::Android.Runtime.Register ("pullToRefresh", "()V", "GetPullToRefreshHandler:DevExpress.Android.CollectionView.IListViewListenerInvoker, ZenbeDor.a")]
		void PullToRefresh ();

		/// <summary>
		/// Receives a ListViewScrolledEventArgs peer, which may be null. That type declares no
		/// readable members in C#.
		/// </summary>
		[global::Android.Runtime.Register ("scrolled", "(Lcom/devexpress/dxlistview/ListViewScrolledEventArgs;)V", "GetScrolled_Lcom_devexpress_dxlistview_ListViewScrolledEventArgs_Handler:DevExpress.Android.CollectionView.IListViewListenerInvoker, ZenbeDor.a")]
		void Scrolled (global::DevExpress.Android.CollectionView.ListViewScrolledEventArgs? p0);
	}
}
