/*
 * Lets managed code call a Java object that implements the list item view provider interface, and
 * lets Java call back into a managed implementation of the same interface. Outgoing calls go
 * through the public members. Each one packs its arguments into a JNI argument buffer and invokes
 * the abstract Java method by name and signature through one static member table shared by the
 * whole class. Incoming calls enter through the UnmanagedCallersOnly wrappers at the end. Each
 * wrapper waits for bridge processing, then calls the matching n_ method, which finds the managed
 * object behind the Java handle and forwards to the interface member. Exceptions thrown on the way
 * in are caught in the wrapper, reported to the runtime, and replaced by a zero or false result.
 */
using Android.Content;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using System;

namespace DevExpress.Android.CollectionView.Core {
    /// <summary>
    /// Binds this managed type to the Java interface name. DoNotGenerateAcw tells the Android build
    /// not to emit a Java callable wrapper class for it, because instances only wrap Java objects
    /// that already exist.
    /// </summary>
    [global::Android.Runtime.Register("com/devexpress/dxlistview/core/DXListItemViewProvider", DoNotGenerateAcw = true)]
    internal class IDXListItemViewProviderInvoker : Java.Lang.Object, IDXListItemViewProvider {
		/// <summary>
		/// Member table shared by every instance and by the static callbacks. It resolves the Java
		/// class from this name and caches the method IDs it looks up by the name-and-signature
		/// keys used below, so each lookup is paid once rather than on every call.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members_com_devexpress_dxlistview_core_DXListItemViewProvider = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxlistview/core/DXListItemViewProvider", typeof (IDXListItemViewProviderInvoker));

		/// <summary>
		/// Handle of the Java class reference held by the shared table; the same value
		/// ThresholdClass returns.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members_com_devexpress_dxlistview_core_DXListItemViewProvider.JniPeerType.PeerReference.Handle;
			}
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members_com_devexpress_dxlistview_core_DXListItemViewProvider;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class the Java class and managed type
		/// this member table describes. Both read from the same shared table, so they always agree
		/// with JniPeerMembers.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get {
				return _members_com_devexpress_dxlistview_core_DXListItemViewProvider.JniPeerType.PeerReference.Handle;
			}
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members_com_devexpress_dxlistview_core_DXListItemViewProvider.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer says who owns it: DoNotTransfer leaves it
		/// with the caller, while TransferLocalRef lets the wrapper take over the local reference
		/// and release it.
		/// </summary>
		public IDXListItemViewProviderInvoker (nint handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Entry from Java, reached through n_IsItemsSourceGrouped_mm_wrapper. native__this is the
		/// Java object whose method was called. DoNotTransfer leaves that reference owned by the
		/// JNI frame, which frees it when the native call returns.
		/// </summary>
		static bool n_IsItemsSourceGrouped (nint jnienv, nint native__this)
		{
			// The ! only silences the nullable warning; a null peer would throw on the next line
			// and end in the wrapper's catch.
			global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsItemsSourceGrouped;
		}

		public unsafe bool IsItemsSourceGrouped {
			get {
				// The key is the Java method name plus its JNI signature: no parameters and a
				// boolean result. null is passed because there are no arguments to send.
				return _members_com_devexpress_dxlistview_core_DXListItemViewProvider.InstanceMethods.InvokeAbstractBooleanMethod ("isItemsSourceGrouped.()Z", this, null);
			}
		}

		/// <summary>
		/// Same forwarding pattern as n_IsItemsSourceGrouped, reading the managed ItemCount
		/// property when Java calls getItemCount.
		/// </summary>
		static int n_GetItemCount (nint jnienv, nint native__this)
		{
			global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ItemCount;
		}

		public unsafe int ItemCount {
			get {
				return _members_com_devexpress_dxlistview_core_DXListItemViewProvider.InstanceMethods.InvokeAbstractInt32Method ("getItemCount.()I", this, null);
			}
		}

		/// <summary>
		/// The int argument needs no conversion, because JNI primitives cross the boundary as plain
		/// values.
		/// </summary>
		static int n_CalculateNodePosition_I (nint jnienv, nint native__this, int p0)
		{
			global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CalculateNodePosition (p0);
		}

		public unsafe int CalculateNodePosition (int p0)
		{
			const string __id = "calculateNodePosition.(I)I";
			// stackalloc gives a one-slot buffer on the stack that needs no freeing. It lives
			// until this method returns, which is long enough because the Java call completes
			// before the return.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			// InvokeAbstract performs a virtual call, so the Java object's own implementation of
			// the interface method runs.
			return _members_com_devexpress_dxlistview_core_DXListItemViewProvider.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		static bool n_CheckView_Landroid_view_View_I (nint jnienv, nint native__this, nint native_p0, int p1)
		{
			global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The view arrives as a raw handle and is wrapped, or matched to its existing managed
			// peer, without taking ownership. A zero handle gives null.
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.CheckView (p0, p1);
		}

		public unsafe bool CheckView (global::Android.Views.View? p0, int p1)
		{
			// (Landroid/view/View;I)Z means a View and an int go in and a boolean comes out.
			const string __id = "checkView.(Landroid/view/View;I)Z";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				// A null view is sent as a zero handle, which Java receives as null. Otherwise the
				// wrapper's current handle is passed without creating a new reference.
				__args [0] = new Java.Interop.JniArgumentValue ((p0 is null) ? System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new Java.Interop.JniArgumentValue (p1);
				return _members_com_devexpress_dxlistview_core_DXListItemViewProvider.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				// Keeps the managed view wrapper reachable until the Java call has returned.
				// Without this it could be collected and finalized mid-call, releasing the handle
				// stored in __args[0] while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Void callback: the managed ClearCache runs before control returns to Java, and nothing
		/// is returned.
		/// </summary>
		static void n_ClearCache (nint jnienv, nint native__this)
		{
			global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearCache ();
		}

		public unsafe void ClearCache ()
		{
			const string __id = "clearCache.()V";
			// ()V takes nothing and returns nothing, so the shared table's void invoker is called
			// with a null argument buffer.
			_members_com_devexpress_dxlistview_core_DXListItemViewProvider.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Forwards the int unchanged and returns the managed result to Java unchanged; neither
		/// side checks the range here.
		/// </summary>
		static int n_GetEndVisibleIndexInNodeByItem_I (nint jnienv, nint native__this, int p0)
		{
			global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetEndVisibleIndexInNodeByItem (p0);
		}

		/// <summary>
		/// Same shape as CalculateNodePosition: one int in a one-slot stack buffer, and an int
		/// result taken directly from Java.
		/// </summary>
		public unsafe int GetEndVisibleIndexInNodeByItem (int p0)
		{
			const string __id = "getEndVisibleIndexInNodeByItem.(I)I";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			return _members_com_devexpress_dxlistview_core_DXListItemViewProvider.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		static int n_GetGroupItemIndexForItem_I (nint jnienv, nint native__this, int p0)
		{
			global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetGroupItemIndexForItem (p0);
		}

		public unsafe int GetGroupItemIndexForItem (int p0)
		{
			const string __id = "getGroupItemIndexForItem.(I)I";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			return _members_com_devexpress_dxlistview_core_DXListItemViewProvider.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		static int n_GetStartVisibleIndexInNode_I (nint jnienv, nint native__this, int p0)
		{
			global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetStartVisibleIndexInNode (p0);
		}

		/// <summary>
		/// Same pattern again. Any validation of the index is left to the Java implementation.
		/// </summary>
		public unsafe int GetStartVisibleIndexInNode (int p0)
		{
			const string __id = "getStartVisibleIndexInNode.(I)I";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			return _members_com_devexpress_dxlistview_core_DXListItemViewProvider.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		static int n_GetStartVisibleIndexInNodeByItem_I (nint jnienv, nint native__this, int p0)
		{
			global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetStartVisibleIndexInNodeByItem (p0);
		}

		/// <summary>
		/// Same pattern with its own Java method key. Copying this block for a new method means
		/// changing both the name and the signature in __id.
		/// </summary>
		public unsafe int GetStartVisibleIndexInNodeByItem (int p0)
		{
			const string __id = "getStartVisibleIndexInNodeByItem.(I)I";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			return _members_com_devexpress_dxlistview_core_DXListItemViewProvider.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		static nint n_GetViewByIndex_II (nint jnienv, nint native__this, int p0, int p1)
		{
			global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle makes a new local reference to the returned view for the Java
			// caller's frame. A null view becomes a zero handle, which Java reads as null.
			return JNIEnv.ToLocalJniHandle (__this.GetViewByIndex (p0, p1));
		}

		public unsafe global::Android.Views.View? GetViewByIndex (int p0, int p1)
		{
			// (II)Landroid/view/View; means two ints go in and a View, or null, comes out.
			const string __id = "getViewByIndex.(II)Landroid/view/View;";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			__args [1] = new Java.Interop.JniArgumentValue (p1);
			// The Java call returns a local reference. TransferLocalRef lets GetObject wrap it, or
			// reuse an existing managed peer, and release that local reference, so repeated calls
			// do not pile up local references. A null Java result gives a null View.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members_com_devexpress_dxlistview_core_DXListItemViewProvider.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards one int and returns the managed int result to Java.
		/// </summary>
		static int n_GetViewTypeByIndex_I (nint jnienv, nint native__this, int p0)
		{
			global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetViewTypeByIndex (p0);
		}

		public unsafe int GetViewTypeByIndex (int p0)
		{
			// (I)I: an int index in, an int view type out.
			const string __id = "getViewTypeByIndex.(I)I";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			return _members_com_devexpress_dxlistview_core_DXListItemViewProvider.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		static void n_RecycleView_Landroid_view_View_II (nint jnienv, nint native__this, nint native_p0, int p1, int p2)
		{
			global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the view handle as in n_CheckView_Landroid_view_View_I, and passes the two
			// ints through unchanged.
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RecycleView (p0, p1, p2);
		}

		public unsafe void RecycleView (global::Android.Views.View? p0, int p1, int p2)
		{
			const string __id = "recycleView.(Landroid/view/View;II)V";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
				// Same null-to-zero conversion as CheckView, here in a three-slot buffer holding
				// the view and two ints.
				__args [0] = new Java.Interop.JniArgumentValue ((p0 is null) ? System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new Java.Interop.JniArgumentValue (p1);
				__args [2] = new Java.Interop.JniArgumentValue (p2);
				_members_com_devexpress_dxlistview_core_DXListItemViewProvider.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Same guard as in CheckView: the view wrapper must outlive the Java call that
				// uses its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		static void n_UpdateView_Landroid_view_View_II (nint jnienv, nint native__this, nint native_p0, int p1, int p2)
		{
			global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same non-owning view lookup as the other view callbacks; the Java caller keeps
			// ownership of native_p0.
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateView (p0, p1, p2);
		}

		public unsafe void UpdateView (global::Android.Views.View? p0, int p1, int p2)
		{
			// (Landroid/view/View;II)V means a View and two ints go in and there is no result.
			const string __id = "updateView.(Landroid/view/View;II)V";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
				__args [0] = new Java.Interop.JniArgumentValue ((p0 is null) ? System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new Java.Interop.JniArgumentValue (p1);
				__args [2] = new Java.Interop.JniArgumentValue (p2);
				_members_com_devexpress_dxlistview_core_DXListItemViewProvider.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the view alive across the call, as in RecycleView.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_isItemsSourceGrouped_IsItemsSourceGrouped_Z;
#pragma warning disable 0169
		/// <summary>
		/// UnmanagedCallersOnly lets native code call this method through a raw function pointer.
		/// Such a method cannot be called from managed code and may only take and return blittable
		/// types, which is why the boolean result is a byte.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly]
		static byte n_IsItemsSourceGrouped_mm_wrapper (nint jnienv, nint native__this)
		{
            // Waits for any running GC bridge processing to finish before managed peers are looked
            // up, because peer references can change while it runs.
            global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
		try {
		// Maps the managed bool to the JNI jboolean values: 1 for true and 0 for false.
		return n_IsItemsSourceGrouped (jnienv, native__this) ? (byte) 1 : (byte) 0;
		} catch (global::System.Exception __e) {
			// An exception must not unwind through the native frame into the Java caller, so every
			// exception is handed to the runtime's unhandled-exception path here.
			global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			// If UnhandledException returns, Java receives false.
			return (byte) 0;
		}
		}
#pragma warning restore 0169
		static Delegate? cb_getItemCount_GetItemCount_I;
#pragma warning disable 0169
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly]
		static int n_GetItemCount_mm_wrapper (nint jnienv, nint native__this)
		{
            // Every wrapper waits for bridge processing first, for the same reason as
            // n_IsItemsSourceGrouped_mm_wrapper.
            global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
		try {
		return n_GetItemCount (jnienv, native__this);
		} catch (global::System.Exception __e) {
			global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			// For int callbacks, an exception gives Java 0.
			return 0;
		}
		}
#pragma warning restore 0169
		static Delegate? cb_calculateNodePosition_CalculateNodePosition_I_I;
#pragma warning disable 0169
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly]
		static int n_CalculateNodePosition_I_mm_wrapper (nint jnienv, nint native__this, int p0)
		{
            global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
		try {
		// Forwards the int argument unchanged to n_CalculateNodePosition_I.
		return n_CalculateNodePosition_I (jnienv, native__this, p0);
		} catch (global::System.Exception __e) {
			global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			return 0;
		}
		}
#pragma warning restore 0169
		static Delegate? cb_checkView_CheckView_Landroid_view_View_I_Z;
#pragma warning disable 0169
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly]
		static byte n_CheckView_Landroid_view_View_I_mm_wrapper (nint jnienv, nint native__this, nint native_p0, int p1)
		{
            global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
		try {
		// Same byte mapping as for isItemsSourceGrouped, applied to the result of CheckView.
		return n_CheckView_Landroid_view_View_I (jnienv, native__this, native_p0, p1) ? (byte) 1 : (byte) 0;
		} catch (global::System.Exception __e) {
			global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			// On an exception Java receives false, as with isItemsSourceGrouped.
			return (byte) 0;
		}
		}
#pragma warning restore 0169
		static Delegate? cb_clearCache_ClearCache_V;
#pragma warning disable 0169
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly]
		static void n_ClearCache_mm_wrapper (nint jnienv, nint native__this)
		{
            global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
		try {
		// Void callbacks only report an exception; Java gets no value either way.
		n_ClearCache (jnienv, native__this);
		} catch (global::System.Exception __e) {
			global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
		}
		}
#pragma warning restore 0169
		static Delegate? cb_getEndVisibleIndexInNodeByItem_GetEndVisibleIndexInNodeByItem_I_I;
#pragma warning disable 0169
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly]
		static int n_GetEndVisibleIndexInNodeByItem_I_mm_wrapper (nint jnienv, nint native__this, int p0)
		{
            global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
		try {
		// The next four int callbacks differ only in which n_ method they forward to; each returns
		// 0 after an exception.
		return n_GetEndVisibleIndexInNodeByItem_I (jnienv, native__this, p0);
		} catch (global::System.Exception __e) {
			global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			return 0;
		}
		}
#pragma warning restore 0169
		static Delegate? cb_getGroupItemIndexForItem_GetGroupItemIndexForItem_I_I;
#pragma warning disable 0169
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly]
		static int n_GetGroupItemIndexForItem_I_mm_wrapper (nint jnienv, nint native__this, int p0)
		{
            global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
		try {
		// Forwards to n_GetGroupItemIndexForItem_I with the same wait-then-try order.
		return n_GetGroupItemIndexForItem_I (jnienv, native__this, p0);
		} catch (global::System.Exception __e) {
			global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			return 0;
		}
		}
#pragma warning restore 0169
		static Delegate? cb_getStartVisibleIndexInNode_GetStartVisibleIndexInNode_I_I;
#pragma warning disable 0169
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly]
		static int n_GetStartVisibleIndexInNode_I_mm_wrapper (nint jnienv, nint native__this, int p0)
		{
            global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
		try {
		// Forwards to n_GetStartVisibleIndexInNode_I.
		return n_GetStartVisibleIndexInNode_I (jnienv, native__this, p0);
		} catch (global::System.Exception __e) {
			global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			return 0;
		}
		}
#pragma warning restore 0169
		static Delegate? cb_getStartVisibleIndexInNodeByItem_GetStartVisibleIndexInNodeByItem_I_I;
#pragma warning disable 0169
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly]
		static int n_GetStartVisibleIndexInNodeByItem_I_mm_wrapper (nint jnienv, nint native__this, int p0)
		{
            global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
		try {
		// Forwards to n_GetStartVisibleIndexInNodeByItem_I.
		return n_GetStartVisibleIndexInNodeByItem_I (jnienv, native__this, p0);
		} catch (global::System.Exception __e) {
			global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			return 0;
		}
		}
#pragma warning restore 0169
		static Delegate? cb_getViewByIndex_GetViewByIndex_II_Landroid_view_View_;
#pragma warning disable 0169
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly]
		static nint n_GetViewByIndex_II_mm_wrapper (nint jnienv, nint native__this, int p0, int p1)
		{
            global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
		try {
		// Returns the local reference created in n_GetViewByIndex_II, which the Java caller then
		// owns.
		return n_GetViewByIndex_II (jnienv, native__this, p0, p1);
		} catch (global::System.Exception __e) {
			global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			// On an exception the zero handle goes back, which Java reads as a null View.
			return 0;
		}
		}
#pragma warning restore 0169
		static Delegate? cb_getViewTypeByIndex_GetViewTypeByIndex_I_I;
#pragma warning disable 0169
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly]
		static int n_GetViewTypeByIndex_I_mm_wrapper (nint jnienv, nint native__this, int p0)
		{
            global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
		try {
		// Forwards to n_GetViewTypeByIndex_I; an exception gives a view type of 0.
		return n_GetViewTypeByIndex_I (jnienv, native__this, p0);
		} catch (global::System.Exception __e) {
			global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			return 0;
		}
		}
#pragma warning restore 0169
		static Delegate? cb_recycleView_RecycleView_Landroid_view_View_II_V;
#pragma warning disable 0169
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly]
		static void n_RecycleView_Landroid_view_View_II_mm_wrapper (nint jnienv, nint native__this, nint native_p0, int p1, int p2)
		{
            global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
		try {
		// The view handle is passed on untouched; n_RecycleView_Landroid_view_View_II resolves it
		// without taking ownership.
		n_RecycleView_Landroid_view_View_II (jnienv, native__this, native_p0, p1, p2);
		} catch (global::System.Exception __e) {
			global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
		}
		}
#pragma warning restore 0169
		static Delegate? cb_updateView_UpdateView_Landroid_view_View_II_V;
#pragma warning disable 0169
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly]
		static void n_UpdateView_Landroid_view_View_II_mm_wrapper (nint jnienv, nint native__this, nint native_p0, int p1, int p2)
		{
            // Waiting first matters especially here, because n_UpdateView_Landroid_view_View_II
            // resolves two managed peers, the provider and the view.
            global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
		try {
		// Exceptions from UpdateView are reported the same way as in RecycleView.
		n_UpdateView_Landroid_view_View_II (jnienv, native__this, native_p0, p1, p2);
		} catch (global::System.Exception __e) {
			global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
		}
		}
#pragma warning restore 0169
	}
}
