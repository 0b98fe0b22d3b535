/*
 * Lets managed code call a Java object that implements DXSwipeItemsViewProvider, and lets Java
 * call back into a managed implementation of that interface. Calls from managed code go through
 * the public methods. Each packs an int and a DXSwipeGroup into JNI arguments, invokes the Java
 * method by name and descriptor through the shared peer-members table, and wraps the returned Java
 * Boolean or List. Calls from Java arrive at the static n_*_mm_wrapper entry points. These wait
 * for bridge processing, then forward to n_* helpers that unwrap the raw handles and call the
 * managed interface member. Any exception is reported to the runtime, and a null result goes back
 * to Java instead.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Swipes {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/interface[@name='DXSwipeItemsViewProvider']"
	[Register ("com/devexpress/dxlistview/swipes/DXSwipeItemsViewProvider", DoNotGenerateAcw=true)]
	internal class IDXSwipeItemsViewProviderInvoker : global::Java.Lang.Object, global::DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProvider {

	/// <summary>
	/// Peer-members table for the Java interface; every invoke below looks up its method through it
	/// by the __id string.
	/// </summary>
	static readonly JniPeerMembers _members_com_devexpress_dxlistview_swipes_DXSwipeItemsViewProvider =  new XAPeerMembers ("com/devexpress/dxlistview/swipes/DXSwipeItemsViewProvider", typeof (IDXSwipeItemsViewProviderInvoker));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members_com_devexpress_dxlistview_swipes_DXSwipeItemsViewProvider; }
	}

	/// <summary>
	/// JNI reference to the Java interface type, read from the same table.
	/// </summary>
	static IntPtr java_class_ref {
		get { return _members_com_devexpress_dxlistview_swipes_DXSwipeItemsViewProvider.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// With ThresholdType, tells the base Java.Lang.Object machinery which Java type and
		// managed type this invoker binds.
		get { return _members_com_devexpress_dxlistview_swipes_DXSwipeItemsViewProvider.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members_com_devexpress_dxlistview_swipes_DXSwipeItemsViewProvider.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java object that implements the interface; transfer decides whether the
	/// wrapper takes over the reference.
	/// </summary>
	public IDXSwipeItemsViewProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	static Delegate cb_getAllowFullSwipe_GetAllowFullSwipe_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup__Ljava_lang_Boolean_;
#pragma warning disable 0169
	/// <summary>
	/// Entry point called from native code. Being UnmanagedCallersOnly, it must not let a managed
	/// exception escape, so everything is caught here.
	/// </summary>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
	static IntPtr n_GetAllowFullSwipe_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup__mm_wrapper (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
	{
		// Waits for any running GC bridge processing to finish before managed objects wrapping
		// Java references are touched.
		global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
		try {
			return n_GetAllowFullSwipe_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ (jnienv, native__this, p0, native_p1);
		} catch (System.Exception __e) {
			// The exception is reported to the runtime instead of crossing into Java, and
			// IntPtr.Zero hands Java a null Boolean.
			global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			return IntPtr.Zero;
		}
	}
#pragma warning restore 0169

	/// <summary>
	/// Unwraps native__this to the managed implementation and native_p1 to a DXSwipeGroup, both
	/// with DoNotTransfer because those references belong to the calling JNI frame; p0 arrives as a
	/// plain int.
	/// </summary>
	static IntPtr n_GetAllowFullSwipe_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
	{
		global::DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? p1 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup> (native_p1, JniHandleOwnership.DoNotTransfer);
		// The managed result is a boxed java.lang.Boolean, not a primitive, and is handed back as
		// a new local reference that becomes the Java method's return value.
		return JNIEnv.ToLocalJniHandle (__this.GetAllowFullSwipe (p0, p1));
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/interface[@name='DXSwipeItemsViewProvider']/method[@name='getAllowFullSwipe' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.dxlistview.swipes.DXSwipeGroup']]"
	public unsafe global::Java.Lang.Boolean? GetAllowFullSwipe (int p0, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? p1)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// p0 goes as a JNI int; p1 goes by handle, with null becoming a null Java reference.
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			const string __id = "getAllowFullSwipe.(ILcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Ljava/lang/Boolean;";
			// Virtual call to the Java getAllowFullSwipe; the descriptor means an int and a
			// DXSwipeGroup in, and a boxed Boolean out.
			var __rm = _members_com_devexpress_dxlistview_swipes_DXSwipeItemsViewProvider.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// TransferLocalRef gives the returned local reference to the wrapper, which then owns
			// releasing it.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Only p1 wraps a Java reference; p0 is a value, so nothing else needs keeping alive.
			global::System.GC.KeepAlive (p1);
		}
	}

	static Delegate cb_getSwipeViewColors_GetSwipeViewColors_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup__Ljava_util_List_;
#pragma warning disable 0169
	[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
	static IntPtr n_GetSwipeViewColors_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup__mm_wrapper (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
	{
		global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
		try {
			return n_GetSwipeViewColors_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ (jnienv, native__this, p0, native_p1);
		} catch (System.Exception __e) {
			global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			// Java receives a null List when the managed implementation throws.
			return IntPtr.Zero;
		}
	}
#pragma warning restore 0169

	static IntPtr n_GetSwipeViewColors_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
	{
		global::DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? p1 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup> (native_p1, JniHandleOwnership.DoNotTransfer);
		// The managed implementation returns a nullable list of boxed Integer values.
		global::System.Collections.Generic.IList<global::Java.Lang.Integer?>? __ret = __this.GetSwipeViewColors (p0, p1);
		// Turns the managed list into a Java List local reference, which Java receives as the
		// return value.
		return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (__ret);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/interface[@name='DXSwipeItemsViewProvider']/method[@name='getSwipeViewColors' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.dxlistview.swipes.DXSwipeGroup']]"
	public unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer?>? GetSwipeViewColors (int p0, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? p1)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			const string __id = "getSwipeViewColors.(ILcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Ljava/util/List;";
			var __rm = _members_com_devexpress_dxlistview_swipes_DXSwipeItemsViewProvider.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// FromJniHandle wraps the returned Java List as a managed IList of Integer and takes
			// over its local reference.
			return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (p1);
		}
	}

	static Delegate cb_getSwipeViewSizes_GetSwipeViewSizes_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup__Ljava_util_List_;
#pragma warning disable 0169
	[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
	static IntPtr n_GetSwipeViewSizes_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup__mm_wrapper (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
	{
		global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
		try {
			return n_GetSwipeViewSizes_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ (jnienv, native__this, p0, native_p1);
		} catch (System.Exception __e) {
			global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			return IntPtr.Zero;
		}
	}
#pragma warning restore 0169

	/// <summary>
	/// Same unwrapping and conversion as the colors callback, but forwarding to GetSwipeViewSizes.
	/// </summary>
	static IntPtr n_GetSwipeViewSizes_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
	{
		global::DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? p1 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup> (native_p1, JniHandleOwnership.DoNotTransfer);
		global::System.Collections.Generic.IList<global::Java.Lang.Integer?>? __ret = __this.GetSwipeViewSizes (p0, p1);
		return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (__ret);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/interface[@name='DXSwipeItemsViewProvider']/method[@name='getSwipeViewSizes' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.dxlistview.swipes.DXSwipeGroup']]"
	public unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer?>? GetSwipeViewSizes (int p0, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? p1)
	{
		// Same flow as GetSwipeViewColors, calling the Java getSwipeViewSizes instead.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			const string __id = "getSwipeViewSizes.(ILcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Ljava/util/List;";
			var __rm = _members_com_devexpress_dxlistview_swipes_DXSwipeItemsViewProvider.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (p1);
		}
	}

	static Delegate cb_getSwipeViews_GetSwipeViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup__Ljava_util_List_;
#pragma warning disable 0169
	[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
	static IntPtr n_GetSwipeViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup__mm_wrapper (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
	{
		global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
		try {
			return n_GetSwipeViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ (jnienv, native__this, p0, native_p1);
		} catch (System.Exception __e) {
			global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			return IntPtr.Zero;
		}
	}
#pragma warning restore 0169

	static IntPtr n_GetSwipeViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
	{
		global::DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? p1 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup> (native_p1, JniHandleOwnership.DoNotTransfer);
		// The returned list holds Android View objects; it is converted the same way as the
		// Integer lists but typed as View.
		global::System.Collections.Generic.IList<global::Android.Views.View?>? __ret = __this.GetSwipeViews (p0, p1);
		return global::Android.Runtime.JavaList<global::Android.Views.View>.ToLocalJniHandle (__ret);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/interface[@name='DXSwipeItemsViewProvider']/method[@name='getSwipeViews' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.dxlistview.swipes.DXSwipeGroup']]"
	public unsafe global::System.Collections.Generic.IList<global::Android.Views.View?>? GetSwipeViews (int p0, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? p1)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			const string __id = "getSwipeViews.(ILcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Ljava/util/List;";
			var __rm = _members_com_devexpress_dxlistview_swipes_DXSwipeItemsViewProvider.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// Wraps the returned Java List as an IList of View and takes over its local reference.
			return global::Android.Runtime.JavaList<global::Android.Views.View>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (p1);
		}
	}

	static Delegate cb_isSwipeAllowed_IsSwipeAllowed_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup__Ljava_lang_Boolean_;
#pragma warning disable 0169
	[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
	static IntPtr n_IsSwipeAllowed_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup__mm_wrapper (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
	{
		global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
		try {
			return n_IsSwipeAllowed_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ (jnienv, native__this, p0, native_p1);
		} catch (System.Exception __e) {
			global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			return IntPtr.Zero;
		}
	}
#pragma warning restore 0169

	/// <summary>
	/// Same unwrapping as the getAllowFullSwipe callback, forwarding to IsSwipeAllowed; the result
	/// is again a boxed Boolean.
	/// </summary>
	static IntPtr n_IsSwipeAllowed_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
	{
		global::DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? p1 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup> (native_p1, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.IsSwipeAllowed (p0, p1));
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/interface[@name='DXSwipeItemsViewProvider']/method[@name='isSwipeAllowed' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.dxlistview.swipes.DXSwipeGroup']]"
	public unsafe global::Java.Lang.Boolean? IsSwipeAllowed (int p0, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? p1)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			const string __id = "isSwipeAllowed.(ILcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Ljava/lang/Boolean;";
			// Virtual call to the Java isSwipeAllowed with the same int and DXSwipeGroup argument
			// shape as getAllowFullSwipe.
			var __rm = _members_com_devexpress_dxlistview_swipes_DXSwipeItemsViewProvider.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (p1);
		}
	}

	static Delegate cb_recycleViews_RecycleViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Ljava_util_List__V;
#pragma warning disable 0169
	/// <summary>
	/// Void entry point: after an exception is reported there is no value to hand back, unlike the
	/// other wrappers.
	/// </summary>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
	static void n_RecycleViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Ljava_util_List__mm_wrapper (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
	{
		global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
		try {
			n_RecycleViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Ljava_util_List_ (jnienv, native__this, p0, native_p1, native_p2);
		} catch (System.Exception __e) {
			global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
		}
	}
#pragma warning restore 0169

	static void n_RecycleViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
	{
		global::DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? p1 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup> (native_p1, JniHandleOwnership.DoNotTransfer);
		// The third handle is the Java List of views, wrapped as a managed IList with
		// DoNotTransfer since its reference stays owned by the caller.
		global::System.Collections.Generic.IList<global::Android.Views.View?>? p2 = global::Android.Runtime.JavaList<global::Android.Views.View>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
		// Passes all three arguments to the managed implementation; no result goes back to Java.
		__this.RecycleViews (p0, p1, p2);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/interface[@name='DXSwipeItemsViewProvider']/method[@name='recycleViews' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.dxlistview.swipes.DXSwipeGroup'] and parameter[3][@type='java.util.List&lt;android.view.View&gt;']]"
	public unsafe void RecycleViews (int p0, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? p1, global::System.Collections.Generic.IList<global::Android.Views.View?>? p2)
	{
		// The list is turned into a JNI local reference before the try, so the finally block can
		// release it whatever the call does.
		IntPtr native_p2 = global::Android.Runtime.JavaList<global::Android.Views.View>.ToLocalJniHandle (p2);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The list's local reference fills the third slot, matching the Ljava/util/List; entry
			// in the descriptor.
			__args [2] = new JniArgumentValue (native_p2);
			const string __id = "recycleViews.(ILcom/devexpress/dxlistview/swipes/DXSwipeGroup;Ljava/util/List;)V";
			_members_com_devexpress_dxlistview_swipes_DXSwipeItemsViewProvider.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			// Deletes the local reference made above; without this, each call would leave one
			// behind until the JNI frame ends, and many calls in one frame can exhaust the local
			// reference table.
			JNIEnv.DeleteLocalRef (native_p2);
			global::System.GC.KeepAlive (p1);
			// Both wrapper arguments stay reachable until the Java call has returned.
			GC.KeepAlive (p2);
		}
	}

	}
}
