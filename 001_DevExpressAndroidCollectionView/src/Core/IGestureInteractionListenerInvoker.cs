/*
 * Lets managed code call a listener object that lives on the Java side. Each interface method
 * packs its MotionEvent into a JNI argument array and invokes the Java method named by a
 * name-plus-signature string through the shared JniPeerMembers, returning the boolean result where
 * the signature ends in Z. The static n_ methods run the other direction: given raw JNI handles,
 * they look up the managed object behind native__this and call the same interface method on it,
 * wrapping the event handle without taking ownership. All lookups share one static JniPeerMembers
 * instance bound to the Java interface name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Core {

	[global::Android.Runtime.Register ("com/devexpress/dxlistview/core/GestureInteractionListener", DoNotGenerateAcw=true)]
	internal class IGestureInteractionListenerInvoker : global::Java.Lang.Object, global::DevExpress.Android.CollectionView.Core.IGestureInteractionListener {

		/// <summary>
		/// Created once per type and shared by every instance; binds the Java interface name to
		/// this managed type for all method lookups below.
		/// </summary>
		static readonly JniPeerMembers _members_com_devexpress_dxlistview_core_GestureInteractionListener = new XAPeerMembers ("com/devexpress/dxlistview/core/GestureInteractionListener", typeof (IGestureInteractionListenerInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_devexpress_dxlistview_core_GestureInteractionListener; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_devexpress_dxlistview_core_GestureInteractionListener.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_devexpress_dxlistview_core_GestureInteractionListener.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this object takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		public IGestureInteractionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	
		/// <summary>
		/// Same class handle as ThresholdClass, exposed statically.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_com_devexpress_dxlistview_core_GestureInteractionListener.JniPeerType.PeerReference.Handle; }
		}

#pragma warning disable 0169
		static Delegate? cb_down_Down_Landroid_view_MotionEvent__V;
		static Delegate? cb_move_Move_Landroid_view_MotionEvent__Z;
		static Delegate? cb_onDoubleTap_OnDoubleTap_Landroid_view_MotionEvent__Z;
		static Delegate? cb_onLongPress_OnLongPress_Landroid_view_MotionEvent__V;
		static Delegate? cb_onSingleTapConfirmed_OnSingleTapConfirmed_Landroid_view_MotionEvent__Z;
		static Delegate? cb_onSingleTapUp_OnSingleTapUp_Landroid_view_MotionEvent__Z;
		static Delegate? cb_up_Up_Landroid_view_MotionEvent__Z;
#pragma warning restore 0169

		/// <summary>
		/// Called from Java with raw handles; DoNotTransfer leaves the incoming references owned by
		/// the caller, and the ! asserts the receiver resolves to a managed object.
		/// </summary>
		static void n_Down_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IGestureInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.Down (e);
		}

		/// <summary>
		/// The signature string reads as: takes one android.view.MotionEvent, returns void (V).
		/// </summary>
		public unsafe void Down (global::Android.Views.MotionEvent? e)
		{
			const string __id = "down.(Landroid/view/MotionEvent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null event is passed to Java as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members_com_devexpress_dxlistview_core_GestureInteractionListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the Java call returns, so its handle
				// cannot be released mid-call.
				GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Returns the managed Move result straight to the Java caller as its boolean.
		/// </summary>
		static bool n_Move_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IGestureInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Move (e);
			return __ret;
		}

		public unsafe bool Move (global::Android.Views.MotionEvent? e)
		{
			// Z in the signature means a Java boolean result, which InvokeAbstractBooleanMethod
			// returns as bool.
			const string __id = "move.(Landroid/view/MotionEvent;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				var __rm = _members_com_devexpress_dxlistview_core_GestureInteractionListener.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Same path as the down entry point, but returns the managed method's bool to Java.
		/// </summary>
		static bool n_OnDoubleTap_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IGestureInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnDoubleTap (e);
			return __ret;
		}

		public unsafe bool OnDoubleTap (global::Android.Views.MotionEvent? e)
		{
			// The method name must match the Java interface exactly, case included, or the method
			// lookup fails.
			const string __id = "onDoubleTap.(Landroid/view/MotionEvent;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				var __rm = _members_com_devexpress_dxlistview_core_GestureInteractionListener.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Like the down entry point, returns nothing to Java since onLongPress is void.
		/// </summary>
		static void n_OnLongPress_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IGestureInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnLongPress (e);
		}

		public unsafe void OnLongPress (global::Android.Views.MotionEvent? e)
		{
			// Same pattern as Down; the V suffix means no value comes back from Java.
			const string __id = "onLongPress.(Landroid/view/MotionEvent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members_com_devexpress_dxlistview_core_GestureInteractionListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (e);
			}
		}

		static bool n_OnSingleTapConfirmed_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IGestureInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnSingleTapConfirmed (e);
			return __ret;
		}

		public unsafe bool OnSingleTapConfirmed (global::Android.Views.MotionEvent? e)
		{
			// Passes the confirmed-tap event to Java and returns its boolean answer unchanged.
			const string __id = "onSingleTapConfirmed.(Landroid/view/MotionEvent;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				var __rm = _members_com_devexpress_dxlistview_core_GestureInteractionListener.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (e);
			}
		}

		static bool n_OnSingleTapUp_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IGestureInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnSingleTapUp (e);
			return __ret;
		}

		public unsafe bool OnSingleTapUp (global::Android.Views.MotionEvent? e)
		{
			// The one-element stackalloc array lives only for this call; it holds just the event
			// handle.
			const string __id = "onSingleTapUp.(Landroid/view/MotionEvent;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				var __rm = _members_com_devexpress_dxlistview_core_GestureInteractionListener.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Each bool entry point returns exactly what the managed call returns; when the receiver
		/// is the listener implementor, that is the handler's final Handled value, or false when
		/// none is attached.
		/// </summary>
		static bool n_Up_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IGestureInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Up (e);
			return __ret;
		}

		public unsafe bool Up (global::Android.Views.MotionEvent? e)
		{
			// Last of the seven wrappers; all follow the same pack, invoke, keep-alive steps and
			// differ only in the method name and return letter.
			const string __id = "up.(Landroid/view/MotionEvent;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				var __rm = _members_com_devexpress_dxlistview_core_GestureInteractionListener.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (e);
			}
		}

	}
}
