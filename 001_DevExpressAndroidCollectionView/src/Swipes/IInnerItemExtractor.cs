/*
 * Maps a container view to its ItemContainerLayout for Java callers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Swipes {
	[global::Android.Runtime.Register ("com/devexpress/dxlistview/swipes/IInnerItemExtractor", "", "DevExpress.Android.CollectionView.Swipes.IInnerItemExtractorInvoker")]
	public partial interface IInnerItemExtractor : IJavaObject {
		/// <summary>
		/// The container parameter may be null, but the ItemContainerLayout return type carries no
		/// nullable marker.
		/// </summary>
		[global::Android.Runtime.Register ("extractContainerLayout", "(Landroid/view/View;)Lcom/devexpress/dxlistview/layouts/ItemContainerLayout;", "GetExtractContainerLayout_Landroid_view_View_Handler:DevExpress.Android.CollectionView.Swipes.IInnerItemExtractorInvoker, ZenbeDor.a")]
		global::DevExpress.Android.CollectionView.Layouts.ItemContainerLayout ExtractContainerLayout (global::Android.Views.View? container);
	}
}
