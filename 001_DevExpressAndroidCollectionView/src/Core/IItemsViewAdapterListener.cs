/*
 * Binds a one-method Java listener, ViewDidUpdate, whose View-and-two-ints signature matches
 * IDXListItemViewProvider.UpdateView.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Core {
	[global::Android.Runtime.Register ("com/devexpress/dxlistview/core/ItemsViewAdapterListener", "", "DevExpress.Android.CollectionView.Core.IItemsViewAdapterListenerInvoker")]
	public partial interface IItemsViewAdapterListener : IJavaObject {
		[global::Android.Runtime.Register ("viewDidUpdate", "(Landroid/view/View;II)V", "GetViewDidUpdate_Landroid_view_View_IIHandler:DevExpress.Android.CollectionView.Core.IItemsViewAdapterListenerInvoker, ZenbeDor.a")]
		void ViewDidUpdate (global::Android.Views.View? p0, int p1, int p2);
	}
}
