/*
 * Binds the Java contract of a virtualized scrolling view. It exposes the content extent,
 * orientation, motion direction and viewport, and it handles touch input and interception. It lays
 * out and measures subviews, scrolls, reports overscroll, raises item tap, press and release
 * events, and starts load-more and pull-to-refresh. Its MotionEvent parameters are not nullable,
 * so callers must pass a real event. Calls from Java are routed through IVirtualScrollViewInvoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView {
	[global::Android.Runtime.Register ("com/devexpress/dxlistview/IVirtualScrollView", "", "DevExpress.Android.CollectionView.IVirtualScrollViewInvoker")]
	public partial interface IVirtualScrollView : IJavaObject {
		/// <summary>
		/// Returns the DXSize peer, which declares no members, so its values cannot be read from C#
		/// through that type.
		/// </summary>
		global::DevExpress.Android.CollectionView.Core.DXSize ExtentContentSize {
			[global::Android.Runtime.Register ("getExtentContentSize", "()Lcom/devexpress/dxlistview/core/DXSize;", "GetGetExtentContentSizeHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, ZenbeDor.a")] get;
		}

		bool IsVertical {
			[global::Android.Runtime.Register ("isVertical", "()Z", "GetIsVerticalHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, ZenbeDor.a")] get;
		}

		/// <summary>
		/// Returns a MotionDirection peer, which exposes no values or constants in C#, so it can
		/// only be held and passed along.
		/// </summary>
		global::DevExpress.Android.CollectionView.Core.MotionDirection MotionDirection {
			[global::Android.Runtime.Register ("getMotionDirection", "()Lcom/devexpress/dxlistview/core/MotionDirection;", "GetGetMotionDirectionHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, ZenbeDor.a")] get;
		}

		/// <summary>
		/// Returns an Android Rect, and the annotation says it is not null.
		/// </summary>
		global::Android.Graphics.Rect Viewport {
			[global::Android.Runtime.Register ("getViewport", "()Landroid/graphics/Rect;", "GetGetViewportHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, ZenbeDor.a")] get;
		}

		/// <summary>
		/// CanIntercept and ProcessTouchEvent both take a non-null MotionEvent and return a boolean
		/// to Java.
		/// </summary>
		[global::Android.Runtime.Register ("canIntercept", "(Landroid/view/MotionEvent;)Z", "GetCanIntercept_Landroid_view_MotionEvent_Handler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, ZenbeDor.a")]
		bool CanIntercept (global::Android.Views.MotionEvent e);

		[global::Android.Runtime.Register ("canLoadMore", "()Z", "GetCanLoadMoreHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, ZenbeDor.a")]
		bool CanLoadMore ();

		[global::Android.Runtime.Register ("canPullToRefresh", "()Z", "GetCanPullToRefreshHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, ZenbeDor.a")]
		bool CanPullToRefresh ();

		/// <summary>
		/// CanScrollUp is the only scroll-capability query in this interface. It has no down or
		/// horizontal counterpart.
		/// </summary>
		[global::Android.Runtime.Register ("canScrollUp", "()Z", "GetCanScrollUpHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, ZenbeDor.a")]
		bool CanScrollUp ();

		/// <summary>
		/// LayoutSubviews and MeasureSubviews take no arguments and return nothing, so their
		/// results stay inside the implementation.
		/// </summary>
		[global::Android.Runtime.Register ("layoutSubviews", "()V", "GetLayoutSubviewsHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, ZenbeDor.a")]
		void LayoutSubviews ();

		[global::Android.Runtime.Register ("measureSubviews", "()V", "GetMeasureSubviewsHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, ZenbeDor.a")]
		void MeasureSubviews ();

		[global::Android.Runtime.Register ("onAutoScroll", "()V", "GetOnAutoScrollHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, ZenbeDor.a")]
		void OnAutoScroll ();

		/// <summary>
		/// OverScrolledX and OverScrolledY each take one int for their own axis, named scrollX and
		/// scrollY.
		/// </summary>
		[global::Android.Runtime.Register ("overScrolledX", "(I)V", "GetOverScrolledX_IHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, ZenbeDor.a")]
		void OverScrolledX (int scrollX);

		[global::Android.Runtime.Register ("overScrolledY", "(I)V", "GetOverScrolledY_IHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, ZenbeDor.a")]
		void OverScrolledY (int scrollY);

		[global::Android.Runtime.Register ("processTouchEvent", "(Landroid/view/MotionEvent;)Z", "GetProcessTouchEvent_Landroid_view_MotionEvent_Handler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, ZenbeDor.a")]
		bool ProcessTouchEvent (global::Android.Views.MotionEvent e);

		/// <summary>
		/// The four RaiseItem* members take the whole MotionEvent. IListViewListener's item
		/// callbacks of matching names take a single int instead.
		/// </summary>
		[global::Android.Runtime.Register ("raiseItemDoubleTap", "(Landroid/view/MotionEvent;)V", "GetRaiseItemDoubleTap_Landroid_view_MotionEvent_Handler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, ZenbeDor.a")]
		void RaiseItemDoubleTap (global::Android.Views.MotionEvent e);

		[global::Android.Runtime.Register ("raiseItemLongPress", "(Landroid/view/MotionEvent;)V", "GetRaiseItemLongPress_Landroid_view_MotionEvent_Handler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, ZenbeDor.a")]
		void RaiseItemLongPress (global::Android.Views.MotionEvent e);

		[global::Android.Runtime.Register ("raiseItemTap", "(Landroid/view/MotionEvent;)V", "GetRaiseItemTap_Landroid_view_MotionEvent_Handler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, ZenbeDor.a")]
		void RaiseItemTap (global::Android.Views.MotionEvent e);

		[global::Android.Runtime.Register ("raiseItemTapConfirmed", "(Landroid/view/MotionEvent;)V", "GetRaiseItemTapConfirmed_Landroid_view_MotionEvent_Handler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, ZenbeDor.a")]
		void RaiseItemTapConfirmed (global::Android.Views.MotionEvent e);

		/// <summary>
		/// RaisePressed takes bare x and y floats rather than an event, and RaiseReleased takes
		/// nothing. IListViewListener's ItemPressed and ItemReleased add a View before their two
		/// floats.
		/// </summary>
		[global::Android.Runtime.Register ("raisePressed", "(FF)V", "GetRaisePressed_FFHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, ZenbeDor.a")]
		void RaisePressed (float x, float y);

		[global::Android.Runtime.Register ("raiseReleased", "()V", "GetRaiseReleasedHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, ZenbeDor.a")]
		void RaiseReleased ();

		/// <summary>
		/// ScrollBy takes a delta per axis (dx, dy), while ScrollTo takes x and y. Both have the
		/// signature (II)V, so mixing them up compiles but moves the view differently.
		/// </summary>
		[global::Android.Runtime.Register ("scrollBy", "(II)V", "GetScrollBy_IIHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, ZenbeDor.a")]
		void ScrollBy (int dx, int dy);

		[global::Android.Runtime.Register ("scrollTo", "(II)V", "GetScrollTo_IIHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, ZenbeDor.a")]
		void ScrollTo (int x, int y);

		/// <summary>
		/// SetContentOffsetX and SetContentOffsetY each set one axis.
		/// IVirtualScrollLayoutOwner.ContentOffsetChanged reports old and new values for both axes.
		/// </summary>
		[global::Android.Runtime.Register ("setContentOffsetX", "(I)V", "GetSetContentOffsetX_IHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, ZenbeDor.a")]
		void SetContentOffsetX (int offsetX);

		[global::Android.Runtime.Register ("setContentOffsetY", "(I)V", "GetSetContentOffsetY_IHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, ZenbeDor.a")]
		void SetContentOffsetY (int offsetY);

		/// <summary>
		/// Takes a single offset with no axis, unlike ScrollBy's separate dx and dy.
		/// </summary>
		[global::Android.Runtime.Register ("smoothScrollBy", "(I)V", "GetSmoothScrollBy_IHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, ZenbeDor.a")]
		void SmoothScrollBy (int offset);

		/// <summary>
		/// StartLoadMore and StartPullToRefresh share names with the CanLoadMore and
		/// CanPullToRefresh checks above, and with ILoadMoreActionProvider.StartLoadMore.
		/// </summary>
		[global::Android.Runtime.Register ("startLoadMore", "()V", "GetStartLoadMoreHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, ZenbeDor.a")]
		void StartLoadMore ();

		[global::Android.Runtime.Register ("startPullToRefresh", "()V", "GetStartPullToRefreshHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, ZenbeDor.a")]
		void StartPullToRefresh ();
	}
}
