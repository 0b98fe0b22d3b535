/*
 * Binds a Java listener interface to .NET, so C# code can implement it or call a Java
 * implementation through the invoker class named in the registration.
 */
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Swipes {
	[Register("com/devexpress/dxlistview/swipes/RecycleListener", "", "DevExpress.Android.CollectionView.Swipes.IRecycleListenerInvoker")]
	public interface IRecycleListener : IJavaObject {
		/// <summary>
		/// The JNI signature takes one LayoutElement and returns void.
		/// </summary>
		[Register ("recycleItem", "(Lcom/devexpress/dxlistview/layouts/LayoutElement;)V", "GetRecycleItem_Lcom_devexpress_dxlistview_layouts_LayoutElement_Handler:DevExpress.Android.CollectionView.Swipes.IRecycleListenerInvoker, ZenbeDor.a")]
		void RecycleItem (DevExpress.Android.CollectionView.Layouts.LayoutElement item);
	}
}
