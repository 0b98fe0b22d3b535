/*
 * Bridges the Java interface com/devexpress/dxlistview/IVirtualScrollView and its managed
 * counterpart in both directions. Calls from managed code enter through the instance properties
 * and methods. Each of these packs its arguments into JNI argument slots and invokes the abstract
 * Java method named by a descriptor string, looked up through one static member table shared by
 * the type. Calls from Java go the other way through the static n_ methods. Each of these finds
 * the managed object behind the incoming Java handle and forwards to the matching interface
 * member. The Get...Handler methods build a delegate for each n_ method on first request, cache it
 * in a static field, and return that same delegate afterward.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using MonoAndroid = global::Android;

namespace DevExpress.Android.CollectionView {
    /// <summary>
    /// DoNotGenerateAcw=true means no Java callable wrapper class is generated for this type. The
    /// Java type named here is the existing interface, and it is not redeclared.
    /// </summary>
    [MonoAndroid.Runtime.Register ("com/devexpress/dxlistview/IVirtualScrollView", DoNotGenerateAcw=true)]
    internal class IVirtualScrollViewInvoker : Java.Lang.Object, global::DevExpress.Android.CollectionView.IVirtualScrollView {
        /// <summary>
        /// These static fields each cache one callback delegate and stay null until their
        /// Get...Handler runs. Each field name combines the Java method name, the managed name and
        /// the JNI signature, so every field pairs with exactly one n_ method below.
        /// </summary>
        static Delegate cb_getExtentContentSize_GetExtentContentSize_Lcom_devexpress_dxlistview_core_DXSize_;
		static Delegate cb_isVertical_IsVertical_Z;
		static Delegate cb_getMotionDirection_GetMotionDirection_Lcom_devexpress_dxlistview_core_MotionDirection_;
		static Delegate cb_getViewport_GetViewport_Landroid_graphics_Rect_;
		static Delegate cb_canIntercept_CanIntercept_Landroid_view_MotionEvent__Z;
		static Delegate cb_canLoadMore_CanLoadMore_Z;
		static Delegate cb_canPullToRefresh_CanPullToRefresh_Z;
		static Delegate cb_canScrollUp_CanScrollUp_Z;
		static Delegate cb_layoutSubviews_LayoutSubviews_V;
		static Delegate cb_measureSubviews_MeasureSubviews_V;
		static Delegate cb_onAutoScroll_OnAutoScroll_V;
		static Delegate cb_overScrolledX_OverScrolledX_I_V;
		static Delegate cb_overScrolledY_OverScrolledY_I_V;
		static Delegate cb_processTouchEvent_ProcessTouchEvent_Landroid_view_MotionEvent__Z;
		static Delegate cb_raiseItemDoubleTap_RaiseItemDoubleTap_Landroid_view_MotionEvent__V;
		static Delegate cb_raiseItemLongPress_RaiseItemLongPress_Landroid_view_MotionEvent__V;
		static Delegate cb_raiseItemTap_RaiseItemTap_Landroid_view_MotionEvent__V;
		static Delegate cb_raiseItemTapConfirmed_RaiseItemTapConfirmed_Landroid_view_MotionEvent__V;
		static Delegate cb_raisePressed_RaisePressed_FF_V;
		static Delegate cb_raiseReleased_RaiseReleased_V;
		static Delegate cb_scrollBy_ScrollBy_II_V;
		static Delegate cb_scrollTo_ScrollTo_II_V;
		static Delegate cb_setContentOffsetX_SetContentOffsetX_I_V;
		static Delegate cb_setContentOffsetY_SetContentOffsetY_I_V;
		static Delegate cb_smoothScrollBy_SmoothScrollBy_I_V;
		static Delegate cb_startLoadMore_StartLoadMore_V;
		static Delegate cb_startPullToRefresh_StartPullToRefresh_V;
		/// <summary>
		/// Each property read is a fresh JNI call, so the value is not cached on the managed side
		/// and can change between reads.
		/// </summary>
		public unsafe global::DevExpress.Android.CollectionView.Core.DXSize ExtentContentSize {
			get {
				// The descriptor joins the Java method name and its JNI signature with a dot. Here
				// "()" means no parameters, and "Lcom/devexpress/dxlistview/core/DXSize;" is the
				// object return type.
				const string __id = "getExtentContentSize.()Lcom/devexpress/dxlistview/core/DXSize;";
				// Passing null as the argument pointer is correct because the signature takes no
				// parameters. The call returns a JNI local reference to the Java result.
				var __rm = _members_com_devexpress_dxlistview_IVirtualScrollView.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to the wrapper that GetObject
				// returns, so that reference is released once and not leaked. If Java returns
				// null, the handle is zero and the property yields null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.DXSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The JNI descriptor "()Z" means no parameters and a Java boolean return. The result comes
		/// back directly as a C# bool, so no reference handling is needed.
		/// </summary>
		public unsafe bool IsVertical {
			get {
				const string __id = "isVertical.()Z";
				// The null argument pointer matches the empty parameter list in the descriptor.
				return _members_com_devexpress_dxlistview_IVirtualScrollView.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Follows the same pattern as ExtentContentSize: an object call, then a local reference
		/// handed to a managed wrapper of the Java MotionDirection type.
		/// </summary>
		public unsafe global::DevExpress.Android.CollectionView.Core.MotionDirection MotionDirection {
			get {
				const string __id = "getMotionDirection.()Lcom/devexpress/dxlistview/core/MotionDirection;";
				var __rm = _members_com_devexpress_dxlistview_IVirtualScrollView.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.MotionDirection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns a managed wrapper around the Android Rect that the Java implementation supplies.
		/// Whether Java returns a shared or a new Rect is up to that implementation.
		/// </summary>
		public unsafe global::Android.Graphics.Rect Viewport {
			get {
				const string __id = "getViewport.()Landroid/graphics/Rect;";
				var __rm = _members_com_devexpress_dxlistview_IVirtualScrollView.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Typical outbound call with an object argument: store the raw handle, invoke, then keep
		/// the managed argument alive until the call has returned.
		/// </summary>
		public unsafe bool CanIntercept(global::Android.Views.MotionEvent e)
		{
			const string __id = "canIntercept.(Landroid/view/MotionEvent;)Z";
			try {
				// There is one JniArgumentValue slot per Java parameter, and the slots are in
				// descriptor order. stackalloc places them on the stack, which is why the method
				// is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null event is sent as a zero handle, so the Java method receives null rather
				// than a managed exception being thrown here.
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// InvokeAbstractBooleanMethod resolves canIntercept by its descriptor and calls it
				// virtually on this object's Java peer. The Java implementation's override is the
				// code that actually runs.
				var __rm = _members_com_devexpress_dxlistview_IVirtualScrollView.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Only the raw handle of e was passed. Without KeepAlive, e could be collected
				// during the call and its Java reference released while Java is still using it.
				// Running this in finally keeps that guarantee even if the call throws.
				GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// The parameterless members from here on pass a null argument pointer and differ only in
		/// descriptor and return kind.
		/// </summary>
		public unsafe bool CanLoadMore()
		{
			const string __id = "canLoadMore.()Z";
			return _members_com_devexpress_dxlistview_IVirtualScrollView.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		public unsafe bool CanPullToRefresh()
		{
			const string __id = "canPullToRefresh.()Z";
			return _members_com_devexpress_dxlistview_IVirtualScrollView.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		public unsafe bool CanScrollUp()
		{
			const string __id = "canScrollUp.()Z";
			return _members_com_devexpress_dxlistview_IVirtualScrollView.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// A void call: InvokeAbstractVoidMethod discards nothing, and the Java method's side
		/// effects are the whole result.
		/// </summary>
		public unsafe void LayoutSubviews()
		{
			const string __id = "layoutSubviews.()V";
			_members_com_devexpress_dxlistview_IVirtualScrollView.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		public unsafe void MeasureSubviews()
		{
			const string __id = "measureSubviews.()V";
			_members_com_devexpress_dxlistview_IVirtualScrollView.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		public unsafe void OnAutoScroll()
		{
			const string __id = "onAutoScroll.()V";
			_members_com_devexpress_dxlistview_IVirtualScrollView.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// A primitive int goes straight into its slot as a value. There is no handle, so no
		/// KeepAlive is needed, unlike the MotionEvent methods.
		/// </summary>
		public unsafe void OverScrolledX(int scrollX)
		{
			const string __id = "overScrolledX.(I)V";
			// One slot matches the single I (int) in the descriptor "(I)V".
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (scrollX);
			_members_com_devexpress_dxlistview_IVirtualScrollView.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		public unsafe void OverScrolledY(int scrollY)
		{
			const string __id = "overScrolledY.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (scrollY);
			_members_com_devexpress_dxlistview_IVirtualScrollView.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Follows the same steps as CanIntercept, with the boolean result of the Java
		/// processTouchEvent returned unchanged.
		/// </summary>
		public unsafe bool ProcessTouchEvent(global::Android.Views.MotionEvent e)
		{
			const string __id = "processTouchEvent.(Landroid/view/MotionEvent;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				var __rm = _members_com_devexpress_dxlistview_IVirtualScrollView.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Follows the same marshaling as CanIntercept, but the call is void. The finally block
		/// still keeps e reachable until Java has finished with its handle.
		/// </summary>
		public unsafe void RaiseItemDoubleTap(global::Android.Views.MotionEvent e)
		{
			const string __id = "raiseItemDoubleTap.(Landroid/view/MotionEvent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members_com_devexpress_dxlistview_IVirtualScrollView.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (e);
			}
		}

		public unsafe void RaiseItemLongPress(global::Android.Views.MotionEvent e)
		{
			const string __id = "raiseItemLongPress.(Landroid/view/MotionEvent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members_com_devexpress_dxlistview_IVirtualScrollView.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Uses the same null-to-zero-handle rule and KeepAlive as the other MotionEvent methods.
		/// </summary>
		public unsafe void RaiseItemTap(global::Android.Views.MotionEvent e)
		{
			const string __id = "raiseItemTap.(Landroid/view/MotionEvent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members_com_devexpress_dxlistview_IVirtualScrollView.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (e);
			}
		}

		public unsafe void RaiseItemTapConfirmed(global::Android.Views.MotionEvent e)
		{
			const string __id = "raiseItemTapConfirmed.(Landroid/view/MotionEvent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members_com_devexpress_dxlistview_IVirtualScrollView.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// The descriptor "(FF)V" takes two Java floats.
		/// </summary>
		public unsafe void RaisePressed(float x, float y)
		{
			const string __id = "raisePressed.(FF)V";
			// Two slots hold the two floats. Slot 0 must hold x and slot 1 must hold y, because
			// Java reads them by position; swapping the assignments would swap the coordinates.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			_members_com_devexpress_dxlistview_IVirtualScrollView.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// A void call with no arguments, so the argument pointer is null.
		/// </summary>
		public unsafe void RaiseReleased()
		{
			const string __id = "raiseReleased.()V";
			_members_com_devexpress_dxlistview_IVirtualScrollView.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The slots follow the order of "(II)V": dx goes in slot 0 and dy in slot 1.
		/// </summary>
		public unsafe void ScrollBy(int dx, int dy)
		{
			const string __id = "scrollBy.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (dx);
			__args [1] = new JniArgumentValue (dy);
			_members_com_devexpress_dxlistview_IVirtualScrollView.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Same layout as ScrollBy: x is written before y to match the descriptor.
		/// </summary>
		public unsafe void ScrollTo(int x, int y)
		{
			const string __id = "scrollTo.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			_members_com_devexpress_dxlistview_IVirtualScrollView.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// A single int slot for the "(I)V" descriptor; the offset is passed unchanged with no
		/// range check here.
		/// </summary>
		public unsafe void SetContentOffsetX(int offsetX)
		{
			const string __id = "setContentOffsetX.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offsetX);
			_members_com_devexpress_dxlistview_IVirtualScrollView.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		public unsafe void SetContentOffsetY(int offsetY)
		{
			const string __id = "setContentOffsetY.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offsetY);
			_members_com_devexpress_dxlistview_IVirtualScrollView.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// A single int offset. Any axis selection or clamping happens in the Java implementation.
		/// </summary>
		public unsafe void SmoothScrollBy(int offset)
		{
			const string __id = "smoothScrollBy.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset);
			_members_com_devexpress_dxlistview_IVirtualScrollView.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// A void call with no arguments. Any guard, such as checking CanLoadMore first, is left to
		/// the caller or to Java.
		/// </summary>
		public unsafe void StartLoadMore()
		{
			const string __id = "startLoadMore.()V";
			_members_com_devexpress_dxlistview_IVirtualScrollView.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		public unsafe void StartPullToRefresh()
		{
			const string __id = "startPullToRefresh.()V";
			_members_com_devexpress_dxlistview_IVirtualScrollView.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
		/// <summary>
		/// This member table is keyed by the Java interface name and this invoker type. It resolves
		/// and caches method IDs by descriptor string for every outbound call above. It is static
		/// readonly, so it is built once per type.
		/// </summary>
		static readonly JniPeerMembers _members_com_devexpress_dxlistview_IVirtualScrollView = new XAPeerMembers ("com/devexpress/dxlistview/IVirtualScrollView", typeof (IVirtualScrollViewInvoker));

		/// <summary>
		/// Exposes the JNI handle of the Java interface's class reference, taken from the same
		/// member table.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_com_devexpress_dxlistview_IVirtualScrollView.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Overriding JniPeerMembers makes the Java.Lang.Object base class use this interface's
		/// member table rather than the one for java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_devexpress_dxlistview_IVirtualScrollView; }
		}

		/// <summary>
		/// Reports the Java interface class to the base class as the threshold class, in place of
		/// the Object default.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_devexpress_dxlistview_IVirtualScrollView.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed peer type registered in the member table as the threshold type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_devexpress_dxlistview_IVirtualScrollView.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle. The transfer argument tells the base class whether
		/// the wrapper takes over the given reference or copies it.
		/// </summary>
		public IVirtualScrollViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
		/// <summary>
		/// Creates the callback delegate lazily on first use and returns the cached instance
		/// afterward. The static field also keeps the delegate reachable for as long as Java may
		/// call through it.
		/// </summary>
		static Delegate GetGetExtentContentSizeHandler ()
		{
			// The cast selects the marshaling delegate type. Its name lists the native parameters
			// (PP for the JNIEnv and this pointers, then any extras) and, after the underscore,
			// the return kind: L for an object, Z for a boolean, V for void.
			if (cb_getExtentContentSize_GetExtentContentSize_Lcom_devexpress_dxlistview_core_DXSize_ == null)
				cb_getExtentContentSize_GetExtentContentSize_Lcom_devexpress_dxlistview_core_DXSize_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExtentContentSize);

			// Repeated calls return the same delegate, so the wrapper is created at most once,
			// unless two threads race past the null check.
			return cb_getExtentContentSize_GetExtentContentSize_Lcom_devexpress_dxlistview_core_DXSize_;
		}

		/// <summary>
		/// Entry point from Java for getExtentContentSize. native__this is the Java object being
		/// called.
		/// </summary>
		static IntPtr n_GetExtentContentSize (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the caller's reference is only borrowed. The property
			// value is then turned into a new JNI local reference for Java to own, and a null
			// value becomes a zero handle.
			return JNIEnv.ToLocalJniHandle ( GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExtentContentSize);
		}

		/// <summary>
		/// Same lazy caching as GetGetExtentContentSizeHandler, with a PP_Z delegate for a boolean
		/// getter.
		/// </summary>
		static Delegate GetIsVerticalHandler ()
		{
			if (cb_isVertical_IsVertical_Z == null)
				cb_isVertical_IsVertical_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsVertical);

			return cb_isVertical_IsVertical_Z;
		}

		/// <summary>
		/// Returns the managed IsVertical value as a JNI boolean with no reference handling.
		/// </summary>
		static bool n_IsVertical (IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsVertical;
		}

		static Delegate GetGetMotionDirectionHandler ()
		{
			if (cb_getMotionDirection_GetMotionDirection_Lcom_devexpress_dxlistview_core_MotionDirection_ == null)
				cb_getMotionDirection_GetMotionDirection_Lcom_devexpress_dxlistview_core_MotionDirection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMotionDirection);

			return cb_getMotionDirection_GetMotionDirection_Lcom_devexpress_dxlistview_core_MotionDirection_;
		}

		static IntPtr n_GetMotionDirection (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle ( GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MotionDirection);
		}

		static Delegate GetGetViewportHandler ()
		{
			if (cb_getViewport_GetViewport_Landroid_graphics_Rect_ == null)
				cb_getViewport_GetViewport_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewport);

			return cb_getViewport_GetViewport_Landroid_graphics_Rect_;
		}

		static IntPtr n_GetViewport (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle ( GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Viewport);
		}

		/// <summary>
		/// PPL_Z means the usual two pointers plus one object argument, with a boolean return.
		/// </summary>
		static Delegate GetCanIntercept_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_canIntercept_CanIntercept_Landroid_view_MotionEvent__Z == null)
				cb_canIntercept_CanIntercept_Landroid_view_MotionEvent__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CanIntercept_Landroid_view_MotionEvent_);

			return cb_canIntercept_CanIntercept_Landroid_view_MotionEvent__Z;
		}

		/// <summary>
		/// Entry point from Java for canIntercept, which carries a MotionEvent handle.
		/// </summary>
		static bool n_CanIntercept_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			// Resolves the managed object behind the Java this. It may be any managed
			// implementation of IVirtualScrollView, not only this invoker.
			global::DevExpress.Android.CollectionView.IVirtualScrollView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The event handle is also borrowed, so DoNotTransfer is used here too. A zero handle
			// yields a null event.
			global::Android.Views.MotionEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			// The implementation's bool is returned to Java unchanged.
			return __this.CanIntercept (e);
		}

		static Delegate GetCanLoadMoreHandler ()
		{
			if (cb_canLoadMore_CanLoadMore_Z == null)
				cb_canLoadMore_CanLoadMore_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanLoadMore);

			return cb_canLoadMore_CanLoadMore_Z;
		}

		/// <summary>
		/// Forwards to the managed CanLoadMore and returns its answer as a JNI boolean.
		/// </summary>
		static bool n_CanLoadMore (IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CanLoadMore ();
		}

		static Delegate GetCanPullToRefreshHandler ()
		{
			if (cb_canPullToRefresh_CanPullToRefresh_Z == null)
				cb_canPullToRefresh_CanPullToRefresh_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanPullToRefresh);

			return cb_canPullToRefresh_CanPullToRefresh_Z;
		}

		static bool n_CanPullToRefresh (IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CanPullToRefresh ();
		}

		static Delegate GetCanScrollUpHandler ()
		{
			if (cb_canScrollUp_CanScrollUp_Z == null)
				cb_canScrollUp_CanScrollUp_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanScrollUp);

			return cb_canScrollUp_CanScrollUp_Z;
		}

		static bool n_CanScrollUp (IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CanScrollUp ();
		}

		static Delegate GetLayoutSubviewsHandler ()
		{
			if (cb_layoutSubviews_LayoutSubviews_V == null)
				cb_layoutSubviews_LayoutSubviews_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LayoutSubviews);

			return cb_layoutSubviews_LayoutSubviews_V;
		}

		/// <summary>
		/// Void callbacks return nothing to Java. They resolve the target object and call the
		/// managed method.
		/// </summary>
		static void n_LayoutSubviews (IntPtr jnienv, IntPtr native__this)
		{
			GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LayoutSubviews ();
		}

		static Delegate GetMeasureSubviewsHandler ()
		{
			if (cb_measureSubviews_MeasureSubviews_V == null)
				cb_measureSubviews_MeasureSubviews_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_MeasureSubviews);

			return cb_measureSubviews_MeasureSubviews_V;
		}

		static void n_MeasureSubviews (IntPtr jnienv, IntPtr native__this)
		{
			GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MeasureSubviews ();
		}

		static Delegate GetOnAutoScrollHandler ()
		{
			if (cb_onAutoScroll_OnAutoScroll_V == null)
				cb_onAutoScroll_OnAutoScroll_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAutoScroll);

			return cb_onAutoScroll_OnAutoScroll_V;
		}

		static void n_OnAutoScroll (IntPtr jnienv, IntPtr native__this)
		{
			GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnAutoScroll ();
		}

		static Delegate GetOverScrolledX_IHandler ()
		{
			if (cb_overScrolledX_OverScrolledX_I_V == null)
				cb_overScrolledX_OverScrolledX_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OverScrolledX_I);

			return cb_overScrolledX_OverScrolledX_I_V;
		}

		/// <summary>
		/// The Java int arrives as a plain C# int and is forwarded without conversion.
		/// </summary>
		static void n_OverScrolledX_I (IntPtr jnienv, IntPtr native__this, int scrollX)
		{
			GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OverScrolledX (scrollX);
		}

		static Delegate GetOverScrolledY_IHandler ()
		{
			if (cb_overScrolledY_OverScrolledY_I_V == null)
				cb_overScrolledY_OverScrolledY_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OverScrolledY_I);

			return cb_overScrolledY_OverScrolledY_I_V;
		}

		static void n_OverScrolledY_I (IntPtr jnienv, IntPtr native__this, int scrollY)
		{
			GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OverScrolledY (scrollY);
		}

		static Delegate GetProcessTouchEvent_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_processTouchEvent_ProcessTouchEvent_Landroid_view_MotionEvent__Z == null)
				cb_processTouchEvent_ProcessTouchEvent_Landroid_view_MotionEvent__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ProcessTouchEvent_Landroid_view_MotionEvent_);

			return cb_processTouchEvent_ProcessTouchEvent_Landroid_view_MotionEvent__Z;
		}

		/// <summary>
		/// Mirrors the CanIntercept callback: it resolves both borrowed handles, then returns the
		/// managed result.
		/// </summary>
		static bool n_ProcessTouchEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::DevExpress.Android.CollectionView.IVirtualScrollView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			return __this.ProcessTouchEvent (e);
		}

		static Delegate GetRaiseItemDoubleTap_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_raiseItemDoubleTap_RaiseItemDoubleTap_Landroid_view_MotionEvent__V == null)
				cb_raiseItemDoubleTap_RaiseItemDoubleTap_Landroid_view_MotionEvent__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RaiseItemDoubleTap_Landroid_view_MotionEvent_);

			return cb_raiseItemDoubleTap_RaiseItemDoubleTap_Landroid_view_MotionEvent__V;
		}

		/// <summary>
		/// Follows the same two-handle resolution as the other MotionEvent callbacks, with no
		/// return value.
		/// </summary>
		static void n_RaiseItemDoubleTap_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::DevExpress.Android.CollectionView.IVirtualScrollView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.RaiseItemDoubleTap (e);
		}

		static Delegate GetRaiseItemLongPress_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_raiseItemLongPress_RaiseItemLongPress_Landroid_view_MotionEvent__V == null)
				cb_raiseItemLongPress_RaiseItemLongPress_Landroid_view_MotionEvent__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RaiseItemLongPress_Landroid_view_MotionEvent_);

			return cb_raiseItemLongPress_RaiseItemLongPress_Landroid_view_MotionEvent__V;
		}

		static void n_RaiseItemLongPress_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::DevExpress.Android.CollectionView.IVirtualScrollView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.RaiseItemLongPress (e);
		}

		static Delegate GetRaiseItemTap_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_raiseItemTap_RaiseItemTap_Landroid_view_MotionEvent__V == null)
				cb_raiseItemTap_RaiseItemTap_Landroid_view_MotionEvent__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RaiseItemTap_Landroid_view_MotionEvent_);

			return cb_raiseItemTap_RaiseItemTap_Landroid_view_MotionEvent__V;
		}

		static void n_RaiseItemTap_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::DevExpress.Android.CollectionView.IVirtualScrollView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.RaiseItemTap (e);
		}

		static Delegate GetRaiseItemTapConfirmed_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_raiseItemTapConfirmed_RaiseItemTapConfirmed_Landroid_view_MotionEvent__V == null)
				cb_raiseItemTapConfirmed_RaiseItemTapConfirmed_Landroid_view_MotionEvent__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RaiseItemTapConfirmed_Landroid_view_MotionEvent_);

			return cb_raiseItemTapConfirmed_RaiseItemTapConfirmed_Landroid_view_MotionEvent__V;
		}

		static void n_RaiseItemTapConfirmed_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::DevExpress.Android.CollectionView.IVirtualScrollView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.RaiseItemTapConfirmed (e);
		}

		static Delegate GetRaisePressed_FFHandler ()
		{
			if (cb_raisePressed_RaisePressed_FF_V == null)
				cb_raisePressed_RaisePressed_FF_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_RaisePressed_FF);

			return cb_raisePressed_RaisePressed_FF_V;
		}

		/// <summary>
		/// The two floats arrive in the same x, y order as the descriptor and are forwarded in that
		/// order.
		/// </summary>
		static void n_RaisePressed_FF (IntPtr jnienv, IntPtr native__this, float x, float y)
		{
			GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RaisePressed (x, y);
		}

		static Delegate GetRaiseReleasedHandler ()
		{
			if (cb_raiseReleased_RaiseReleased_V == null)
				cb_raiseReleased_RaiseReleased_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RaiseReleased);

			return cb_raiseReleased_RaiseReleased_V;
		}

		static void n_RaiseReleased (IntPtr jnienv, IntPtr native__this)
		{
			GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RaiseReleased ();
		}

		static Delegate GetScrollBy_IIHandler ()
		{
			if (cb_scrollBy_ScrollBy_II_V == null)
				cb_scrollBy_ScrollBy_II_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_ScrollBy_II);

			return cb_scrollBy_ScrollBy_II_V;
		}

		/// <summary>
		/// Forwards dx and dy in descriptor order to the managed ScrollBy.
		/// </summary>
		static void n_ScrollBy_II (IntPtr jnienv, IntPtr native__this, int dx, int dy)
		{
			GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScrollBy (dx, dy);
		}

		static Delegate GetScrollTo_IIHandler ()
		{
			if (cb_scrollTo_ScrollTo_II_V == null)
				cb_scrollTo_ScrollTo_II_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_ScrollTo_II);

			return cb_scrollTo_ScrollTo_II_V;
		}

		static void n_ScrollTo_II (IntPtr jnienv, IntPtr native__this, int x, int y)
		{
			GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScrollTo (x, y);
		}

		static Delegate GetSetContentOffsetX_IHandler ()
		{
			if (cb_setContentOffsetX_SetContentOffsetX_I_V == null)
				cb_setContentOffsetX_SetContentOffsetX_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetContentOffsetX_I);

			return cb_setContentOffsetX_SetContentOffsetX_I_V;
		}

		static void n_SetContentOffsetX_I (IntPtr jnienv, IntPtr native__this, int offsetX)
		{
			GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetContentOffsetX (offsetX);
		}

		static Delegate GetSetContentOffsetY_IHandler ()
		{
			if (cb_setContentOffsetY_SetContentOffsetY_I_V == null)
				cb_setContentOffsetY_SetContentOffsetY_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetContentOffsetY_I);

			return cb_setContentOffsetY_SetContentOffsetY_I_V;
		}

		static void n_SetContentOffsetY_I (IntPtr jnienv, IntPtr native__this, int offsetY)
		{
			GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetContentOffsetY (offsetY);
		}

		static Delegate GetSmoothScrollBy_IHandler ()
		{
			if (cb_smoothScrollBy_SmoothScrollBy_I_V == null)
				cb_smoothScrollBy_SmoothScrollBy_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SmoothScrollBy_I);

			return cb_smoothScrollBy_SmoothScrollBy_I_V;
		}

		/// <summary>
		/// Forwards the single offset to the managed SmoothScrollBy without changing it.
		/// </summary>
		static void n_SmoothScrollBy_I (IntPtr jnienv, IntPtr native__this, int offset)
		{
			GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SmoothScrollBy (offset);
		}

		static Delegate GetStartLoadMoreHandler ()
		{
			if (cb_startLoadMore_StartLoadMore_V == null)
				cb_startLoadMore_StartLoadMore_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartLoadMore);

			return cb_startLoadMore_StartLoadMore_V;
		}

		static void n_StartLoadMore (IntPtr jnienv, IntPtr native__this)
		{
			GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StartLoadMore ();
		}

		static Delegate GetStartPullToRefreshHandler ()
		{
			if (cb_startPullToRefresh_StartPullToRefresh_V == null)
				cb_startPullToRefresh_StartPullToRefresh_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartPullToRefresh);

			return cb_startPullToRefresh_StartPullToRefresh_V;
		}

		/// <summary>
		/// Last of the callbacks. It resolves the target object and calls StartPullToRefresh; any
		/// exception passes through the wrapper that JNINativeWrapper built.
		/// </summary>
		static void n_StartPullToRefresh (IntPtr jnienv, IntPtr native__this)
		{
			GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StartPullToRefresh ();
		}

	}
}
