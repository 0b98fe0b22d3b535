/*
 * Declares callbacks that Java code invokes on a provider, each keyed by an int and a
 * DXSwipeGroup. They report whether swiping and full swiping are allowed, supply the views with
 * their colors and sizes, and take views back for recycling. Each member's Register attribute
 * carries the Java method name, its JNI signature and a connector naming a handler on the invoker
 * type in assembly ZenbeDor.a.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Swipes {
	[global::Android.Runtime.Register ("com/devexpress/dxlistview/swipes/DXSwipeItemsViewProvider", "", "DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProviderInvoker")]
	public partial interface IDXSwipeItemsViewProvider : IJavaObject {
		/// <summary>
		/// The signature returns java.lang.Boolean rather than primitive Z, so the result is a
		/// boxed value and null is a possible answer distinct from false.
		/// </summary>
		[global::Android.Runtime.Register ("getAllowFullSwipe", "(ILcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Ljava/lang/Boolean;", "GetGetAllowFullSwipe_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Handler:DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProviderInvoker, ZenbeDor.a")]
		global::Java.Lang.Boolean? GetAllowFullSwipe (int p0, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? p1);

		/// <summary>
		/// The Java List comes back as an IList of boxed Integers, and both the list and any of its
		/// elements may be null.
		/// </summary>
		[global::Android.Runtime.Register ("getSwipeViewColors", "(ILcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Ljava/util/List;", "GetGetSwipeViewColors_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Handler:DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProviderInvoker, ZenbeDor.a")]
		global::System.Collections.Generic.IList<global::Java.Lang.Integer?>? GetSwipeViewColors (int p0, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? p1);

		[global::Android.Runtime.Register ("getSwipeViewSizes", "(ILcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Ljava/util/List;", "GetGetSwipeViewSizes_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Handler:DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProviderInvoker, ZenbeDor.a")]
		global::System.Collections.Generic.IList<global::Java.Lang.Integer?>? GetSwipeViewSizes (int p0, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? p1);

		/// <summary>
		/// Views come back as a list, requested with the same int and group pair as the colors and
		/// sizes lists.
		/// </summary>
		[global::Android.Runtime.Register ("getSwipeViews", "(ILcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Ljava/util/List;", "GetGetSwipeViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Handler:DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProviderInvoker, ZenbeDor.a")]
		global::System.Collections.Generic.IList<global::Android.Views.View?>? GetSwipeViews (int p0, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? p1);

		[global::Android.Runtime.Register ("isSwipeAllowed", "(ILcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Ljava/lang/Boolean;", "GetIsSwipeAllowed_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Handler:DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProviderInvoker, ZenbeDor.a")]
		global::Java.Lang.Boolean? IsSwipeAllowed (int p0, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? p1);

		/// <summary>
		/// This is the only void member; its third argument passes a Java List of views back to the
		/// provider.
		/// </summary>
		[global::Android.Runtime.Register ("recycleViews", "(ILcom/devexpress/dxlistview/swipes/DXSwipeGroup;Ljava/util/List;)V", "GetRecycleViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Ljava_util_List_Handler:DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProviderInvoker, ZenbeDor.a")]
		void RecycleViews (int p0, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? p1, global::System.Collections.Generic.IList<global::Android.Views.View?>? p2);
	}
}
