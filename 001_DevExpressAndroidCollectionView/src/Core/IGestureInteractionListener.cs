/*
 * Binds a Java listener that receives MotionEvent callbacks for the stages of a gesture: down,
 * move, up, single tap up, confirmed single tap, double tap and long press. Down and OnLongPress
 * return nothing. The other five return a boolean to the Java caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Core {
	[global::Android.Runtime.Register ("com/devexpress/dxlistview/core/GestureInteractionListener", "", "DevExpress.Android.CollectionView.Core.IGestureInteractionListenerInvoker")]
	public partial interface IGestureInteractionListener : IJavaObject {
		/// <summary>
		/// Every event parameter in this interface is nullable, so implementations must tolerate a
		/// null MotionEvent. IVirtualScrollView's handlers, by contrast, take non-nullable events.
		/// </summary>
		[global::Android.Runtime.Register ("down", "(Landroid/view/MotionEvent;)V", "GetDown_Landroid_view_MotionEvent_Handler:DevExpress.Android.CollectionView.Core.IGestureInteractionListenerInvoker, ZenbeDor.a")]
		void Down (global::Android.Views.MotionEvent? e);

		/// <summary>
		/// The descriptor ends in Z, marking a boolean result. Down and OnLongPress end in V and
		/// return nothing.
		/// </summary>
		[global::Android.Runtime.Register ("move", "(Landroid/view/MotionEvent;)Z", "GetMove_Landroid_view_MotionEvent_Handler:DevExpress.Android.CollectionView.Core.IGestureInteractionListenerInvoker, ZenbeDor.a")]
		bool Move (global::Android.Views.MotionEvent? e);

		[global::Android.Runtime.Register ("onDoubleTap", "(Landroid/view/MotionEvent;)Z", "GetOnDoubleTap_Landroid_view_MotionEvent_Handler:DevExpress.Android.CollectionView.Core.IGestureInteractionListenerInvoker, ZenbeDor.a")]
		bool OnDoubleTap (global::Android.Views.MotionEvent? e);

		[global::Android.Runtime.Register ("onLongPress", "(Landroid/view/MotionEvent;)V", "GetOnLongPress_Landroid_view_MotionEvent_Handler:DevExpress.Android.CollectionView.Core.IGestureInteractionListenerInvoker, ZenbeDor.a")]
		void OnLongPress (global::Android.Views.MotionEvent? e);

		[global::Android.Runtime.Register ("onSingleTapConfirmed", "(Landroid/view/MotionEvent;)Z", "GetOnSingleTapConfirmed_Landroid_view_MotionEvent_Handler:DevExpress.Android.CollectionView.Core.IGestureInteractionListenerInvoker, ZenbeDor.a")]
		bool OnSingleTapConfirmed (global::Android.Views.MotionEvent? e);

		[global::Android.Runtime.Register ("onSingleTapUp", "(Landroid/view/MotionEvent;)Z", "GetOnSingleTapUp_Landroid_view_MotionEvent_Handler:DevExpress.Android.CollectionView.Core.IGestureInteractionListenerInvoker, ZenbeDor.a")]
		bool OnSingleTapUp (global::Android.Views.MotionEvent? e);

		[global::Android.Runtime.Register ("up", "(Landroid/view/MotionEvent;)Z", "GetUp_Landroid_view_MotionEvent_Handler:DevExpress.Android.CollectionView.Core.IGestureInteractionListenerInvoker, ZenbeDor.a")]
		bool Up (global::Android.Views.MotionEvent? e);
	}
}
