/*
 * Binds a Java provider that reports an item count, a view and a view type, and can recycle or
 * update that view. Each getter and method is mapped to a Java method by its Register attribute.
 * The connector string resolves the handler in IDXItemViewProviderInvoker when Java calls into a
 * managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Core {
	[global::Android.Runtime.Register ("com/devexpress/dxlistview/core/DXItemViewProvider", "", "DevExpress.Android.CollectionView.Core.IDXItemViewProviderInvoker")]
	public partial interface IDXItemViewProvider : IJavaObject {
		int ItemCount {
			[global::Android.Runtime.Register ("getItemCount", "()I", "GetGetItemCountHandler:DevExpress.Android.CollectionView.Core.IDXItemViewProviderInvoker, ZenbeDor.a")] get;
		}

		/// <summary>
		/// The return type is not nullable, so callers are promised a view, unlike the View?
		/// results of IDXListItemViewProvider.
		/// </summary>
		global::Android.Views.View View {
			[global::Android.Runtime.Register ("getView", "()Landroid/view/View;", "GetGetViewHandler:DevExpress.Android.CollectionView.Core.IDXItemViewProviderInvoker, ZenbeDor.a")] get;
		}

		int ViewType {
			[global::Android.Runtime.Register ("getViewType", "()I", "GetGetViewTypeHandler:DevExpress.Android.CollectionView.Core.IDXItemViewProviderInvoker, ZenbeDor.a")] get;
		}

		[global::Android.Runtime.Register ("recycleView", "()V", "GetRecycleViewHandler:DevExpress.Android.CollectionView.Core.IDXItemViewProviderInvoker, ZenbeDor.a")]
		void RecycleView ();

		[global::Android.Runtime.Register ("updateView", "()V", "GetUpdateViewHandler:DevExpress.Android.CollectionView.Core.IDXItemViewProviderInvoker, ZenbeDor.a")]
		void UpdateView ();
	}
}
