/*
 * Binds a Java swipe listener interface to .NET with one read-only boolean property and one tap
 * callback, each mapped by its Register attribute to a Java member and an invoker handler.
 */
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Swipes {
	[Register("com/devexpress/dxlistview/swipes/SwipeViewListener", "", "DevExpress.Android.CollectionView.Swipes.ISwipeViewListenerInvoker")]
	public interface ISwipeViewListener : IJavaObject {
		bool RaiseItemTapImmediately {
			// The JNI signature "()Z" means a no-argument Java getter returning a boolean.
			[Register ("getRaiseItemTapImmediately", "()Z", "GetGetRaiseItemTapImmediatelyHandler:DevExpress.Android.CollectionView.Swipes.ISwipeViewListenerInvoker, ZenbeDor.a")]
			get;
		}

		/// <summary>
		/// The JNI signature takes two Java ints and a DXSwipeGroup, and returns void.
		/// </summary>
		[Register ("swipeItemTap", "(IILcom/devexpress/dxlistview/swipes/DXSwipeGroup;)V", "GetSwipeItemTap_IILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Handler:DevExpress.Android.CollectionView.Swipes.ISwipeViewListenerInvoker, ZenbeDor.a")]
		void SwipeItemTap (int p0, int p1, DXSwipeGroup p2);
	}
}
