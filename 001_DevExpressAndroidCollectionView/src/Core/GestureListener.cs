/*
 * Exposes a Java gesture listener class to .NET: each member forwards through JNI to the matching
 * Java method, found by name and signature in the shared _members table. The constructor creates
 * the Java object and binds it to this managed peer before other members are used. In the other
 * direction, each Register attribute names a static handler getter that builds, once, a delegate
 * to an n_ callback. That callback finds the managed peer for the Java object and calls the
 * virtual managed member, so overrides in managed subclasses answer Java callers. Null reference
 * arguments travel as a zero handle, which Java sees as null.
 */
using Android.Runtime;

namespace DevExpress.Android.CollectionView.Core {
	/// <summary>
	/// DoNotGenerateAcw tells the build not to emit a Java wrapper for this type, because the named
	/// Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxlistview/core/GestureListener", DoNotGenerateAcw=true)]
	public class GestureListener : global::Android.Views.GestureDetector.SimpleOnGestureListener {
		/// <summary>
		/// Caches the JNI class and member lookups for this Java type; every constructor, property
		/// and method below resolves its Java counterpart through it by name plus signature.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxlistview/core/GestureListener", typeof (GestureListener));

		/// <summary>
		/// Raw JNI handle of the Java class; the reference belongs to _members, so callers use it
		/// without deleting it.
		/// </summary>
		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Together with ThresholdType, tells the runtime which Java class and managed type
			// this binding stands for when it decides how inherited calls are dispatched.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps an already existing Java object; transfer states whether this peer takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected GestureListener (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxlistview.core']/class[@name='GestureListener']/constructor[@name='GestureListener' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.devexpress.dxlistview.IVirtualScrollView'] and parameter[3][@type='com.devexpress.dxlistview.core.DragDropManager'] and parameter[4][@type='com.devexpress.dxlistview.swipes.SwipesManager']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/devexpress/dxlistview/IVirtualScrollView;Lcom/devexpress/dxlistview/core/DragDropManager;Lcom/devexpress/dxlistview/swipes/SwipesManager;)V", "")]
		public unsafe GestureListener (global::Android.Content.Context? context, global::DevExpress.Android.CollectionView.IVirtualScrollView? scrollView, global::DevExpress.Android.CollectionView.Core.DragDropManager? dragDropManager, global::DevExpress.Android.CollectionView.Swipes.SwipesManager? swipesManager) : base (
				global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and is being bound to this
			// peer, so a second Java object must not be created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Arguments follow the order of the Java constructor signature; a null managed
				// argument is sent as a zero handle.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((scrollView == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) scrollView).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((dragDropManager == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dragDropManager).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((swipesManager == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) swipesManager).Handle);
				// The Java constructor may run in either StartCreateInstance or
				// FinishCreateInstance depending on this.GetType(), so the handle is bound in
				// between; SetHandle takes over the local reference, and any callbacks from the
				// Java constructor can then find this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/devexpress/dxlistview/IVirtualScrollView;Lcom/devexpress/dxlistview/core/DragDropManager;Lcom/devexpress/dxlistview/swipes/SwipesManager;)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/devexpress/dxlistview/IVirtualScrollView;Lcom/devexpress/dxlistview/core/DragDropManager;Lcom/devexpress/dxlistview/swipes/SwipesManager;)V", this, __args);
			} finally {
				// Keeps each argument reachable until the JNI calls return, so a managed wrapper
				// that is otherwise unused cannot be collected and release its handle mid-call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (scrollView);
				global::System.GC.KeepAlive (dragDropManager);
				global::System.GC.KeepAlive (swipesManager);
			}
		}

		/// <summary>
		/// Delegate for Java calls to getUseRippleEffect, built on first request and reused
		/// afterwards.
		/// </summary>
		static global::System.Delegate? cb_getUseRippleEffect_GetUseRippleEffect_Z;
		static global::System.Delegate GetGetUseRippleEffectHandler ()
		{
			if (cb_getUseRippleEffect_GetUseRippleEffect_Z == null)
				cb_getUseRippleEffect_GetUseRippleEffect_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetUseRippleEffect);
			return cb_getUseRippleEffect_GetUseRippleEffect_Z;
		}

		/// <summary>
		/// Looks up the managed peer without taking over the Java reference, then reads the virtual
		/// property so a managed override supplies the answer to Java.
		/// </summary>
		static bool n_GetUseRippleEffect (nint jnienv, nint native__this)
			=> global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Core.GestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.UseRippleEffect;

		static global::System.Delegate? cb_setUseRippleEffect_SetUseRippleEffect_Z_V;
		static global::System.Delegate GetSetUseRippleEffect_ZHandler ()
		{
			if (cb_setUseRippleEffect_SetUseRippleEffect_Z_V == null)
				cb_setUseRippleEffect_SetUseRippleEffect_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetUseRippleEffect_Z);
			return cb_setUseRippleEffect_SetUseRippleEffect_Z_V;
		}

		static void n_SetUseRippleEffect_Z (nint jnienv, nint native__this, bool useRippleEffect)
			=> global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Core.GestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.UseRippleEffect = useRippleEffect;

		/// <summary>
		/// The flag lives on the Java object: the getter and setter call getUseRippleEffect and
		/// setUseRippleEffect, and no managed field holds the value.
		/// </summary>
		public virtual unsafe bool UseRippleEffect {
			[global::Android.Runtime.Register ("getUseRippleEffect", "()Z", "GetGetUseRippleEffectHandler")]
			get {
				const string __id = "getUseRippleEffect.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setUseRippleEffect", "(Z)V", "GetSetUseRippleEffect_ZHandler")]
			set {
				const string __id = "setUseRippleEffect.(Z)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The managed bool is passed as the single JNI boolean argument.
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static global::System.Delegate? cb_cancel_Cancel_V;
		static global::System.Delegate GetCancelHandler ()
		{
			if (cb_cancel_Cancel_V == null)
				cb_cancel_Cancel_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Cancel);
			return cb_cancel_Cancel_V;
		}

		/// <summary>
		/// Java entry point for cancel; routes to the virtual Cancel so a managed override runs
		/// instead of the Java body.
		/// </summary>
		static void n_Cancel (nint jnienv, nint native__this)
			=> global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Core.GestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Cancel ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/class[@name='GestureListener']/method[@name='cancel' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler")]
		public virtual unsafe void Cancel ()
		{
			// Forwards to the Java cancel method with no arguments; what gets cancelled is decided
			// on the Java side.
			const string __id = "cancel.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static global::System.Delegate? cb_onTouchEvent_OnTouchEvent_Landroid_view_MotionEvent__Z;
		static global::System.Delegate GetOnTouchEvent_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onTouchEvent_OnTouchEvent_Landroid_view_MotionEvent__Z == null)
				cb_onTouchEvent_OnTouchEvent_Landroid_view_MotionEvent__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnTouchEvent_Landroid_view_MotionEvent_);
			return cb_onTouchEvent_OnTouchEvent_Landroid_view_MotionEvent__Z;
		}

		/// <summary>
		/// Called from Java with a touch event; both the listener and the MotionEvent are resolved
		/// with DoNotTransfer because those references belong to the JNI caller.
		/// </summary>
		static bool n_OnTouchEvent_Landroid_view_MotionEvent_ (nint jnienv, nint native__this, nint native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Core.GestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.OnTouchEvent (e);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/class[@name='GestureListener']/method[@name='onTouchEvent' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[global::Android.Runtime.Register ("onTouchEvent", "(Landroid/view/MotionEvent;)Z", "GetOnTouchEvent_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool OnTouchEvent (global::Android.Views.MotionEvent? e)
		{
			const string __id = "onTouchEvent.(Landroid/view/MotionEvent;)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null event is sent as a zero handle, i.e. Java null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((e == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the event wrapper alive until the Java call has finished using its handle.
				global::System.GC.KeepAlive (e);
			}
		}

	}
}
