/*
 * Binds the Java contract a list uses to query an item provider: the item count, whether the
 * source is grouped, node positions, visible index ranges, view types, and getting, checking,
 * updating and recycling views by index. Every member maps to a Java method by its Register name
 * and JNI signature. Java-to-managed calls are routed through IDXListItemViewProviderInvoker. The
 * parameters p0, p1 and p2 are known only by their int or View types.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Core {
	[global::Android.Runtime.Register ("com/devexpress/dxlistview/core/DXListItemViewProvider", "", "DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker")]
	public partial interface IDXListItemViewProvider : IJavaObject {
		bool IsItemsSourceGrouped {
			[global::Android.Runtime.Register ("isItemsSourceGrouped", "()Z", "GetIsItemsSourceGroupedHandler:DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker, ZenbeDor.a")] get;
		}

		int ItemCount {
			[global::Android.Runtime.Register ("getItemCount", "()I", "GetGetItemCountHandler:DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker, ZenbeDor.a")] get;
		}

		[global::Android.Runtime.Register ("calculateNodePosition", "(I)I", "GetCalculateNodePosition_IHandler:DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker, ZenbeDor.a")]
		int CalculateNodePosition (int p0);

		/// <summary>
		/// The View argument may be null, per its annotation, and the boolean result goes back to
		/// the Java caller.
		/// </summary>
		[global::Android.Runtime.Register ("checkView", "(Landroid/view/View;I)Z", "GetCheckView_Landroid_view_View_IHandler:DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker, ZenbeDor.a")]
		bool CheckView (global::Android.Views.View? p0, int p1);

		[global::Android.Runtime.Register ("clearCache", "()V", "GetClearCacheHandler:DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker, ZenbeDor.a")]
		void ClearCache ();

		[global::Android.Runtime.Register ("getEndVisibleIndexInNodeByItem", "(I)I", "GetGetEndVisibleIndexInNodeByItem_IHandler:DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker, ZenbeDor.a")]
		int GetEndVisibleIndexInNodeByItem (int p0);

		[global::Android.Runtime.Register ("getGroupItemIndexForItem", "(I)I", "GetGetGroupItemIndexForItem_IHandler:DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker, ZenbeDor.a")]
		int GetGroupItemIndexForItem (int p0);

		[global::Android.Runtime.Register ("getStartVisibleIndexInNode", "(I)I", "GetGetStartVisibleIndexInNode_IHandler:DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker, ZenbeDor.a")]
		int GetStartVisibleIndexInNode (int p0);

		[global::Android.Runtime.Register ("getStartVisibleIndexInNodeByItem", "(I)I", "GetGetStartVisibleIndexInNodeByItem_IHandler:DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker, ZenbeDor.a")]
		int GetStartVisibleIndexInNodeByItem (int p0);

		/// <summary>
		/// The result may be null, per its annotation, so C# callers must check it before use. The
		/// signature (II) takes two ints.
		/// </summary>
		[global::Android.Runtime.Register ("getViewByIndex", "(II)Landroid/view/View;", "GetGetViewByIndex_IIHandler:DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker, ZenbeDor.a")]
		global::Android.Views.View? GetViewByIndex (int p0, int p1);

		[global::Android.Runtime.Register ("getViewTypeByIndex", "(I)I", "GetGetViewTypeByIndex_IHandler:DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker, ZenbeDor.a")]
		int GetViewTypeByIndex (int p0);

		/// <summary>
		/// RecycleView and UpdateView take a View and two ints, the same (Landroid/view/View;II)V
		/// shape as IItemsViewAdapterListener.ViewDidUpdate.
		/// </summary>
		[global::Android.Runtime.Register ("recycleView", "(Landroid/view/View;II)V", "GetRecycleView_Landroid_view_View_IIHandler:DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker, ZenbeDor.a")]
		void RecycleView (global::Android.Views.View? p0, int p1, int p2);

		[global::Android.Runtime.Register ("updateView", "(Landroid/view/View;II)V", "GetUpdateView_Landroid_view_View_IIHandler:DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker, ZenbeDor.a")]
		void UpdateView (global::Android.Views.View? p0, int p1, int p2);
	}
}
