/*
 * Forwards callbacks from the Java list view listener interface to managed EventHandler fields.
 * Java calls one method per callback, and each method reads its matching handler field. When the
 * field is set, the method wraps the arguments in a new event-args object and raises it with the
 * sender captured at construction. The four query callbacks (CanDrop, CanLoadMore,
 * CanPullToRefresh, CanStartDrag) answer Java with the Handled value left on their args, or false
 * when nothing is subscribed. __IsEmpty lets an owner check whether every handler has been
 * cleared.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.CollectionView {
	/// <summary>
	/// The Register attribute binds this managed type to the named Java class, so the Java instance
	/// made in the constructor has this object as its peer.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/devexpress/dxlistview/ListViewListenerImplementor")]
	internal sealed class IListViewListenerImplementor : global::Java.Lang.Object, global::DevExpress.Android.CollectionView.IListViewListener {
		/// <summary>
		/// Passed as the sender to every raised handler, so subscribers see this object rather than
		/// the listener itself.
		/// </summary>
		object sender;

		/// <summary>
		/// The base call starts with no Java handle and DoNotTransfer, and the body below creates
		/// the Java instance.
		/// </summary>
		public unsafe IListViewListenerImplementor (object sender) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a Java handle is already attached, the Java instance exists and creating a second
			// one is skipped.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Starts creating the Java object through its no-argument constructor signature, using
			// GetType() to find the registered Java class.
			global::Java.Interop.JniObjectReference peer = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the local JNI reference to this object to keep as its handle.
			// This must happen before FinishCreateInstance, which completes construction on that
			// handle.
			SetHandle (peer.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
		}
		/// <summary>
		/// Each handler field is public and nullable. Null means no subscriber, which turns the
		/// matching callback into a no-op or a false answer.
		/// </summary>
		public global::System.EventHandler<global::DevExpress.Android.CollectionView.CanDropEventArgs>? CanDropHandler;
		public bool CanDrop (int p0, int p1)
		{
			// Copying the field to a local before the null check means a concurrent unsubscribe
			// cannot null it between the check and the call.
			var __h = CanDropHandler;
			// With no subscriber, the Java caller receives false without any args object being
			// built.
			if (__h == null)
				return false;
			// The args are built with true as the first argument, and p0 and p1 are passed through
			// unchanged.
			var __e = new global::DevExpress.Android.CollectionView.CanDropEventArgs (true, p0, p1);
			__h (sender, __e);
			// With several handlers attached, all of them run in order on this one args object, so
			// Java receives whatever Handled holds after the last one.
			return __e.Handled;
		}
		public global::System.EventHandler<global::DevExpress.Android.CollectionView.CanLoadMoreEventArgs>? CanLoadMoreHandler;
		public bool CanLoadMore ()
		{
			var __h = CanLoadMoreHandler;
			if (__h == null)
				return false;
			var __e = new global::DevExpress.Android.CollectionView.CanLoadMoreEventArgs (true);
			__h (sender, __e);
			return __e.Handled;
		}
		public global::System.EventHandler<global::DevExpress.Android.CollectionView.CanPullToRefreshEventArgs>? CanPullToRefreshHandler;
		public bool CanPullToRefresh ()
		{
			var __h = CanPullToRefreshHandler;
			if (__h == null)
				return false;
			var __e = new global::DevExpress.Android.CollectionView.CanPullToRefreshEventArgs (true);
			__h (sender, __e);
			return __e.Handled;
		}
		public global::System.EventHandler<global::DevExpress.Android.CollectionView.CanStartDragEventArgs>? CanStartDragHandler;
		public bool CanStartDrag (int p0)
		{
			var __h = CanStartDragHandler;
			if (__h == null)
				return false;
			var __e = new global::DevExpress.Android.CollectionView.CanStartDragEventArgs (true, p0);
			__h (sender, __e);
			return __e.Handled;
		}
		public global::System.EventHandler<global::DevExpress.Android.CollectionView.DropEventArgs>? DropHandler;
		public void Drop (int p0, int p1)
		{
			// Notification callbacks return nothing, so with no subscriber the call is simply
			// dropped. A fresh args object is made for each call.
			global::System.EventHandler<global::DevExpress.Android.CollectionView.DropEventArgs>? __h = DropHandler;
			if (__h != null)
				__h (sender, new global::DevExpress.Android.CollectionView.DropEventArgs (p0, p1));
		}
		public global::System.EventHandler<global::DevExpress.Android.CollectionView.ItemDoubleTapEventArgs>? ItemDoubleTapHandler;
		public void ItemDoubleTap (int p0)
		{
			global::System.EventHandler<global::DevExpress.Android.CollectionView.ItemDoubleTapEventArgs>? __h = ItemDoubleTapHandler;
			if (__h != null)
				__h (sender, new global::DevExpress.Android.CollectionView.ItemDoubleTapEventArgs (p0));
		}
		public global::System.EventHandler<global::DevExpress.Android.CollectionView.ItemLongPressEventArgs>? ItemLongPressHandler;
		public void ItemLongPress (int p0)
		{
			global::System.EventHandler<global::DevExpress.Android.CollectionView.ItemLongPressEventArgs>? __h = ItemLongPressHandler;
			if (__h != null)
				__h (sender, new global::DevExpress.Android.CollectionView.ItemLongPressEventArgs (p0));
		}
		public global::System.EventHandler<global::DevExpress.Android.CollectionView.ItemPressedEventArgs>? ItemPressedHandler;
		/// <summary>
		/// The View and both floats reach ItemPressedEventArgs exactly as Java passed them, with no
		/// conversion.
		/// </summary>
		public void ItemPressed (global::Android.Views.View p0, float p1, float p2)
		{
			global::System.EventHandler<global::DevExpress.Android.CollectionView.ItemPressedEventArgs>? __h = ItemPressedHandler;
			if (__h != null)
				__h (sender, new global::DevExpress.Android.CollectionView.ItemPressedEventArgs (p0, p1, p2));
		}
		public global::System.EventHandler<global::DevExpress.Android.CollectionView.ItemReleasedEventArgs>? ItemReleasedHandler;
		public void ItemReleased (global::Android.Views.View p0, float p1, float p2)
		{
			global::System.EventHandler<global::DevExpress.Android.CollectionView.ItemReleasedEventArgs>? __h = ItemReleasedHandler;
			if (__h != null)
				__h (sender, new global::DevExpress.Android.CollectionView.ItemReleasedEventArgs (p0, p1, p2));
		}
		public global::System.EventHandler<global::DevExpress.Android.CollectionView.ItemTapEventArgs>? ItemTapHandler;
		public void ItemTap (int p0)
		{
			global::System.EventHandler<global::DevExpress.Android.CollectionView.ItemTapEventArgs>? __h = ItemTapHandler;
			if (__h != null)
				__h (sender, new global::DevExpress.Android.CollectionView.ItemTapEventArgs (p0));
		}
		public global::System.EventHandler<global::DevExpress.Android.CollectionView.ItemTapConfirmedEventArgs>? ItemTapConfirmedHandler;
		public void ItemTapConfirmed (int p0)
		{
			global::System.EventHandler<global::DevExpress.Android.CollectionView.ItemTapConfirmedEventArgs>? __h = ItemTapConfirmedHandler;
			if (__h != null)
				__h (sender, new global::DevExpress.Android.CollectionView.ItemTapConfirmedEventArgs (p0));
		}
		/// <summary>
		/// LoadMore, OnAfterRebuild, OnAfterUpdateItems and PullToRefresh carry no data, so each
		/// raises a plain EventHandler with a new empty EventArgs.
		/// </summary>
		public global::System.EventHandler? LoadMoreHandler;
		public void LoadMore ()
		{
			global::System.EventHandler? __h = LoadMoreHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}
		public global::System.EventHandler? OnAfterRebuildHandler;
		public void OnAfterRebuild ()
		{
			global::System.EventHandler? __h = OnAfterRebuildHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}
		public global::System.EventHandler? OnAfterUpdateItemsHandler;
		public void OnAfterUpdateItems ()
		{
			global::System.EventHandler? __h = OnAfterUpdateItemsHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}
		public global::System.EventHandler? PullToRefreshHandler;
		public void PullToRefresh ()
		{
			global::System.EventHandler? __h = PullToRefreshHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}
		public global::System.EventHandler<global::DevExpress.Android.CollectionView.ScrolledEventArgs>? ScrolledHandler;
		/// <summary>
		/// The ListViewScrolledEventArgs object from Java is stored by reference inside the managed
		/// ScrolledEventArgs.
		/// </summary>
		public void Scrolled (global::DevExpress.Android.CollectionView.ListViewScrolledEventArgs p0)
		{
			global::System.EventHandler<global::DevExpress.Android.CollectionView.ScrolledEventArgs>? __h = ScrolledHandler;
			if (__h != null)
				__h (sender, new global::DevExpress.Android.CollectionView.ScrolledEventArgs (p0));
		}


		/// <summary>
		/// Returns true only when all sixteen handler fields are null. A handler field added to the
		/// class but not to this check would let __IsEmpty report true while that handler is still
		/// attached.
		/// </summary>
		internal static bool __IsEmpty (IListViewListenerImplementor value)
		{
			return value.CanDropHandler == null && value.CanLoadMoreHandler == null && value.CanPullToRefreshHandler == null && value.CanStartDragHandler == null && value.DropHandler == null && value.ItemDoubleTapHandler == null && value.ItemLongPressHandler == null && value.ItemPressedHandler == null && value.ItemReleasedHandler == null && value.ItemTapHandler == null && value.ItemTapConfirmedHandler == null && value.LoadMoreHandler == null && value.OnAfterRebuildHandler == null && value.OnAfterUpdateItemsHandler == null && value.PullToRefreshHandler == null && value.ScrolledHandler == null;
		}
	}
}
