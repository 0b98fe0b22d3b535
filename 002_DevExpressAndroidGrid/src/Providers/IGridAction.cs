/*
 * Declares the grid's callbacks into a provider. They include permission queries for drag, drop,
 * load-more and pull-to-refresh, notifications for cell gestures, scrolling, selection and dropped
 * rows, and requests that close the editor, set the top row and report extent size. The Register
 * attributes bind each member by its Java name and JNI signature to a handler on
 * IGridActionInvoker in assembly MivaFen.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Providers {
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/providers/GridAction", DoNotGenerateAcw=true)]
	public partial interface IGridAction : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Signature (I)Z takes one int and returns a primitive boolean, so the answer is never
		/// null.
		/// </summary>
		[global::Android.Runtime.Register ("canDragRow", "(I)Z", "GetCanDragRow_IHandler:DevExpress.Android.Grid.Providers.IGridActionInvoker, MivaFen")]
		bool CanDragRow (int p0);

		/// <summary>
		/// Shares the (II) int pair with DropRow below; the interface cannot force callers to ask
		/// CanDropRow first.
		/// </summary>
		[global::Android.Runtime.Register ("canDropRow", "(II)Z", "GetCanDropRow_IIHandler:DevExpress.Android.Grid.Providers.IGridActionInvoker, MivaFen")]
		bool CanDropRow (int p0, int p1);

		/// <summary>
		/// CanLoadMore and CanPullToRefresh pair by name with LoadMore and PullTeRefresh, and all
		/// four take no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("canLoadMore", "()Z", "GetCanLoadMoreHandler:DevExpress.Android.Grid.Providers.IGridActionInvoker, MivaFen")]
		bool CanLoadMore ();

		[global::Android.Runtime.Register ("canPullToRefresh", "()Z", "GetCanPullToRefreshHandler:DevExpress.Android.Grid.Providers.IGridActionInvoker, MivaFen")]
		bool CanPullToRefresh ();

		/// <summary>
		/// The four cell gesture callbacks share one signature: a GridElement that may be null,
		/// followed by two ints.
		/// </summary>
		[global::Android.Runtime.Register ("cellDoubleTap", "(Lcom/devexpress/dxgrid/models/GridElement;II)V", "GetCellDoubleTap_Lcom_devexpress_dxgrid_models_GridElement_IIHandler:DevExpress.Android.Grid.Providers.IGridActionInvoker, MivaFen")]
		void CellDoubleTap (global::DevExpress.Android.Grid.Models.GridElement? p0, int p1, int p2);

		[global::Android.Runtime.Register ("cellLongPress", "(Lcom/devexpress/dxgrid/models/GridElement;II)V", "GetCellLongPress_Lcom_devexpress_dxgrid_models_GridElement_IIHandler:DevExpress.Android.Grid.Providers.IGridActionInvoker, MivaFen")]
		void CellLongPress (global::DevExpress.Android.Grid.Models.GridElement? p0, int p1, int p2);

		[global::Android.Runtime.Register ("cellTap", "(Lcom/devexpress/dxgrid/models/GridElement;II)V", "GetCellTap_Lcom_devexpress_dxgrid_models_GridElement_IIHandler:DevExpress.Android.Grid.Providers.IGridActionInvoker, MivaFen")]
		void CellTap (global::DevExpress.Android.Grid.Models.GridElement? p0, int p1, int p2);

		[global::Android.Runtime.Register ("cellTapConfirmed", "(Lcom/devexpress/dxgrid/models/GridElement;II)V", "GetCellTapConfirmed_Lcom_devexpress_dxgrid_models_GridElement_IIHandler:DevExpress.Android.Grid.Providers.IGridActionInvoker, MivaFen")]
		void CellTapConfirmed (global::DevExpress.Android.Grid.Models.GridElement? p0, int p1, int p2);

		/// <summary>
		/// Signature (Z)Z: a boolean goes in and a boolean result comes back.
		/// </summary>
		[global::Android.Runtime.Register ("closeEditor", "(Z)Z", "GetCloseEditor_ZHandler:DevExpress.Android.Grid.Providers.IGridActionInvoker, MivaFen")]
		bool CloseEditor (bool p0);

		[global::Android.Runtime.Register ("dropRow", "(II)V", "GetDropRow_IIHandler:DevExpress.Android.Grid.Providers.IGridActionInvoker, MivaFen")]
		void DropRow (int p0, int p1);

		[global::Android.Runtime.Register ("loadMore", "()V", "GetLoadMoreHandler:DevExpress.Android.Grid.Providers.IGridActionInvoker, MivaFen")]
		void LoadMore ();

		/// <summary>
		/// Bound under the Java name pullTeRefresh, so renaming it on either side breaks the match.
		/// </summary>
		[global::Android.Runtime.Register ("pullTeRefresh", "()V", "GetPullTeRefreshHandler:DevExpress.Android.Grid.Providers.IGridActionInvoker, MivaFen")]
		void PullTeRefresh ();

		/// <summary>
		/// Unlike the cell callbacks, the event argument here is not marked nullable.
		/// </summary>
		[global::Android.Runtime.Register ("scrolled", "(Lcom/devexpress/dxgrid/DXGridViewScrolledEventArgs;)V", "GetScrolled_Lcom_devexpress_dxgrid_DXGridViewScrolledEventArgs_Handler:DevExpress.Android.Grid.Providers.IGridActionInvoker, MivaFen")]
		void Scrolled (global::DevExpress.Android.Grid.DXGridViewScrolledEventArgs p0);

		/// <summary>
		/// Takes a View that may be null and two ints.
		/// </summary>
		[global::Android.Runtime.Register ("selectionChanged", "(Landroid/view/View;II)V", "GetSelectionChanged_Landroid_view_View_IIHandler:DevExpress.Android.Grid.Providers.IGridActionInvoker, MivaFen")]
		void SelectionChanged (global::Android.Views.View? p0, int p1, int p2);

		[global::Android.Runtime.Register ("setTopRowIndex", "(I)V", "GetSetTopRowIndex_IHandler:DevExpress.Android.Grid.Providers.IGridActionInvoker, MivaFen")]
		void SetTopRowIndex (int p0);

		/// <summary>
		/// Signature (ZII)Z: one boolean and two ints go in, and a boolean comes out.
		/// </summary>
		[global::Android.Runtime.Register ("swipeButtonShowing", "(ZII)Z", "GetSwipeButtonShowing_ZIIHandler:DevExpress.Android.Grid.Providers.IGridActionInvoker, MivaFen")]
		bool SwipeButtonShowing (bool p0, int p1, int p2);

		[global::Android.Runtime.Register ("updateExtentSize", "(II)V", "GetUpdateExtentSize_IIHandler:DevExpress.Android.Grid.Providers.IGridActionInvoker, MivaFen")]
		void UpdateExtentSize (int p0, int p1);
	}
}
