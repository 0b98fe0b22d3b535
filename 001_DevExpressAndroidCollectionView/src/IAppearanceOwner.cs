/*
 * Binds a Java contract that reports whether items have a separator. It also restyles an item
 * container, given its view, its view type and whether it is last overall or last in its group.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView {
	[global::Android.Runtime.Register ("com/devexpress/dxlistview/IAppearanceOwner", "", "DevExpress.Android.CollectionView.IAppearanceOwnerInvoker")]
	public partial interface IAppearanceOwner : IJavaObject {
		bool HasItemSeparator {
			[global::Android.Runtime.Register ("hasItemSeparator", "()Z", "GetHasItemSeparatorHandler:DevExpress.Android.CollectionView.IAppearanceOwnerInvoker, ZenbeDor.a")] get;
		}

		/// <summary>
		/// The signature (Landroid/view/View;IZZ)V fixes the argument order. Swapping isLast and
		/// isLastInGroup would still compile but would change the meaning.
		/// </summary>
		[global::Android.Runtime.Register ("updateItemContainerAppearance", "(Landroid/view/View;IZZ)V", "GetUpdateItemContainerAppearance_Landroid_view_View_IZZHandler:DevExpress.Android.CollectionView.IAppearanceOwnerInvoker, ZenbeDor.a")]
		void UpdateItemContainerAppearance (global::Android.Views.View? view, int viewType, bool isLast, bool isLastInGroup);
	}
}
