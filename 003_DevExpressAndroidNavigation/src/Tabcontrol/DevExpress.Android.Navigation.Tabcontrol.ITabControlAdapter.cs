/*
 * Lets managed code call a Java object that implements the tab-control adapter interface, and lets
 * Java call back into a managed implementation of that interface. Outgoing calls go through the
 * instance properties and methods. Each one packs its arguments into a stack-allocated
 * JniArgumentValue array and invokes the abstract Java method, found by its name-and-descriptor
 * string, through the shared peer-members table. Incoming calls arrive at the UnmanagedCallersOnly
 * wrappers, which wait for bridge processing, forward to the matching n_ method, and turn any
 * managed exception into an unhandled-exception report and a default result. Each n_ method
 * resolves the managed object from the Java this-handle, converts the arguments, calls the
 * interface member and returns any object result as a new local JNI reference.
 */
using System;
using Java.Interop;

namespace DevExpress.Android.Navigation.Tabcontrol {
	/// <summary>
	/// Binds this wrapper to the existing Java interface named in Register; DoNotGenerateAcw means
	/// no Java callable wrapper class is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/navigation/tabcontrol/ITabControlAdapter", DoNotGenerateAcw=true)]
	internal class ITabControlAdapterInvoker : global::Java.Lang.Object, global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter {
		/// <summary>
		/// One peer-members table for the Java interface, shared by every instance. All method
		/// lookups below go through it by id string, and its peer type supplies the class handle
		/// and managed type returned by the properties that follow.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members_com_devexpress_navigation_tabcontrol_ITabControlAdapter = new global::Android.Runtime.XAPeerMembers ("com/devexpress/navigation/tabcontrol/ITabControlAdapter", typeof (ITabControlAdapterInvoker));

		/// <summary>
		/// Hands the shared table to the base Java.Lang.Object, so member calls resolve against
		/// this interface's Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_devexpress_navigation_tabcontrol_ITabControlAdapter; }
		}

		/// <summary>
		/// Global class reference of the Java interface; it is the same handle that ThresholdClass
		/// returns.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members_com_devexpress_navigation_tabcontrol_ITabControlAdapter.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and which managed
		/// type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members_com_devexpress_navigation_tabcontrol_ITabControlAdapter.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members_com_devexpress_navigation_tabcontrol_ITabControlAdapter.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer decides whether the wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		public ITabControlAdapterInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static global::System.Delegate cb_getFragmentManager_GetFragmentManager_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Java-to-managed entry for getFragmentManager. The this-handle is looked up with
		/// DoNotTransfer because the reference stays with the Java caller. The result goes back as
		/// a fresh local reference, or as zero for null.
		/// </summary>
		static IntPtr n_GetFragmentManager (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.FragmentManager);
		}
#pragma warning restore 0169

		static global::System.Delegate cb_setFragmentManager_SetFragmentManager_Ljava_lang_Object__V;
#pragma warning disable 0169
		static void n_SetFragmentManager_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The argument is borrowed, so DoNotTransfer leaves its reference with Java; a Java
			// null arrives here as a null managed value and is stored as is.
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.FragmentManager = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Outgoing getter and setter pair; the value crosses as java.lang.Object, so no type check
		/// on the stored object happens here.
		/// </summary>
		public unsafe global::Java.Lang.Object? FragmentManager {
			get {
				const string __id = "getFragmentManager.()Ljava/lang/Object;";
		
				// The descriptor ()Ljava/lang/Object; means no arguments and an object result,
				// which is why the argument pointer is null.
				var __rm = _members_com_devexpress_navigation_tabcontrol_ITabControlAdapter.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef gives the wrapper the local reference returned by the call, and
				// the wrapper takes over releasing it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "setFragmentManager.(Ljava/lang/Object;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members_com_devexpress_navigation_tabcontrol_ITabControlAdapter.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the call returns, so its handle
					// stays valid while Java uses it as an argument.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static global::System.Delegate cb_isFragmentAdapter_IsFragmentAdapter_Z;
#pragma warning disable 0169
		/// <summary>
		/// Incoming isFragmentAdapter; the managed bool it returns is narrowed to a byte by the
		/// wrapper further down.
		/// </summary>
		static bool n_IsFragmentAdapter (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsFragmentAdapter;
		}
#pragma warning restore 0169

		public unsafe bool IsFragmentAdapter {
			get {
				const string __id = "isFragmentAdapter.()Z";
		
				// The descriptor ()Z denotes a Java boolean result, which is returned directly
				// with no reference to release.
				var __rm = _members_com_devexpress_navigation_tabcontrol_ITabControlAdapter.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static global::System.Delegate cb_getItemsCount_GetItemsCount_I;
#pragma warning disable 0169
		/// <summary>
		/// Incoming getItemsCount; the int passes through unchanged.
		/// </summary>
		static int n_GetItemsCount (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.ItemsCount;
		}
#pragma warning restore 0169

		public unsafe int ItemsCount {
			get {
				const string __id = "getItemsCount.()I";
		
				var __rm = _members_com_devexpress_navigation_tabcontrol_ITabControlAdapter.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		static global::System.Delegate cb_addItemsSetChangedListener_AddItemsSetChangedListener_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener__V;
#pragma warning disable 0169
		/// <summary>
		/// Incoming listener registration. The listener handle is resolved to its managed interface
		/// wrapper before it is passed on; how a null or duplicate listener is treated is up to the
		/// implementation.
		/// </summary>
		static void n_AddItemsSetChangedListener_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter.IItemsChangedListener? p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter.IItemsChangedListener> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AddItemsSetChangedListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Registers a listener on the Java adapter. The $ in the descriptor is JNI notation for
		/// the nested ItemsChangedListener type.
		/// </summary>
		public unsafe void AddItemsSetChangedListener (global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter.IItemsChangedListener? p0)
		{
			const string __id = "addItemsSetChangedListener.(Lcom/devexpress/navigation/tabcontrol/ITabControlAdapter$ItemsChangedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener is cast to Java.Lang.Object to reach its handle, so it must derive
				// from that class or the cast throws; null becomes a zero handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members_com_devexpress_navigation_tabcontrol_ITabControlAdapter.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static global::System.Delegate cb_clearItemsSetChangedListener_ClearItemsSetChangedListener_V;
#pragma warning disable 0169
		static void n_ClearItemsSetChangedListener (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ClearItemsSetChangedListener ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes no arguments, so a null argument array is passed and there is nothing to keep
		/// alive.
		/// </summary>
		public unsafe void ClearItemsSetChangedListener ()
		{
			const string __id = "clearItemsSetChangedListener.()V";
		
			_members_com_devexpress_navigation_tabcontrol_ITabControlAdapter.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		static global::System.Delegate cb_getFragment_GetFragment_I_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Incoming getFragment; the int index comes straight from Java, and any range check is
		/// left to the implementation.
		/// </summary>
		static IntPtr n_GetFragment_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetFragment (p0));
		}
#pragma warning restore 0169

		public unsafe global::Java.Lang.Object? GetFragment (int p0)
		{
			const string __id = "getFragment.(I)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The index is packed as a JNI int; the descriptor (I)Ljava/lang/Object; means one int
			// in and one object out.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members_com_devexpress_navigation_tabcontrol_ITabControlAdapter.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// There is no try/finally because the only argument is a value type, so no managed
			// object has to stay reachable.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		static global::System.Delegate cb_getHeaderView_GetHeaderView_Landroid_view_ViewGroup_I_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_;
#pragma warning disable 0169
		/// <summary>
		/// Incoming getHeaderView. The parent ViewGroup is borrowed, and the HeaderItemModel result
		/// goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetHeaderView_Landroid_view_ViewGroup_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetHeaderView (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Example: GetHeaderView(parent, 2) puts parent's handle in args[0] and 2 in args[1],
		/// calls getHeaderView, and wraps the returned local reference as a HeaderItemModel. If
		/// Java returns null, the result is null.
		/// </summary>
		public unsafe global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemModel? GetHeaderView (global::Android.Views.ViewGroup? p0, int p1)
		{
			const string __id = "getHeaderView.(Landroid/view/ViewGroup;I)Lcom/devexpress/navigation/tabs/models/HeaderItemModel;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members_com_devexpress_navigation_tabcontrol_ITabControlAdapter.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemModel> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static global::System.Delegate cb_getHeaderViews_GetHeaderViews_Landroid_view_ViewGroup__Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Incoming getHeaderViews; JavaList.ToLocalJniHandle turns the managed list into a Java
		/// list handle, or zero for null.
		/// </summary>
		static IntPtr n_GetHeaderViews_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemModel>.ToLocalJniHandle (__this.GetHeaderViews (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Outgoing getHeaderViews. The java.util.List from Java is exposed as a managed IList of
		/// HeaderItemModel.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemModel?>? GetHeaderViews (global::Android.Views.ViewGroup? p0)
		{
			const string __id = "getHeaderViews.(Landroid/view/ViewGroup;)Ljava/util/List;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members_com_devexpress_navigation_tabcontrol_ITabControlAdapter.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// FromJniHandle takes over the local reference, so the list wrapper is responsible
				// for releasing it.
				return global::Android.Runtime.JavaList<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemModel>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static global::System.Delegate cb_getView_GetView_Landroid_view_ViewGroup_I_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Incoming getView; it follows the same borrow-and-return pattern as getHeaderView, with
		/// an android.view.View result.
		/// </summary>
		static IntPtr n_GetView_Landroid_view_ViewGroup_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetView (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Outgoing getView. The parent is kept alive across the call, the int position is passed
		/// by value, and the result is wrapped as a View.
		/// </summary>
		public unsafe global::Android.Views.View? GetView (global::Android.Views.ViewGroup? p0, int p1)
		{
			const string __id = "getView.(Landroid/view/ViewGroup;I)Landroid/view/View;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members_com_devexpress_navigation_tabcontrol_ITabControlAdapter.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Native entry that Java calls directly. Under UnmanagedCallersOnly no managed exception
		/// may escape, so every exception is caught here.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
		static IntPtr n_GetFragmentManager_mm_wrapper (IntPtr jnienv, IntPtr native__this)
		{
			// Waits for any running GC bridge pass to finish before the n_ method looks up managed
			// objects from Java handles.
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				return n_GetFragmentManager (jnienv, native__this);
			} catch (global::System.Exception __e) {
				var __java_env = jnienv;
				// Reports the exception to the Android runtime's unhandled-exception handling. The
				// zero handle returned next reaches Java as a null reference.
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
				return default (IntPtr);
			}
		}

		[System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
		static void n_SetFragmentManager_Ljava_lang_Object__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Same wait-forward-catch pattern for the setter; a void entry has no fallback result,
			// only the report.
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_SetFragmentManager_Ljava_lang_Object_ (jnienv, native__this, native_p0);
			} catch (global::System.Exception __e) {
				var __java_env = jnienv;
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			}
		}

		[System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
		static byte n_IsFragmentAdapter_mm_wrapper (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				// JNI booleans are unsigned bytes, so true becomes 1 and false becomes 0 here.
				byte __ret = n_IsFragmentAdapter (jnienv, native__this) ? (byte) 1 : (byte) 0;
				return __ret;
			} catch (global::System.Exception __e) {
				var __java_env = jnienv;
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
				// If the call fails, Java reads 0, which is false.
				return default (byte);
			}
		}

		[System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
		static int n_GetItemsCount_mm_wrapper (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				int __ret = n_GetItemsCount (jnienv, native__this);
				return __ret;
			} catch (global::System.Exception __e) {
				var __java_env = jnienv;
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
				// If the call fails, Java sees an item count of 0.
				return default (int);
			}
		}

		[System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
		static void n_AddItemsSetChangedListener_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Void entry for listener registration; on failure the listener is not passed on and
			// only the report is made.
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_AddItemsSetChangedListener_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener_ (jnienv, native__this, native_p0);
			} catch (global::System.Exception __e) {
				var __java_env = jnienv;
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			}
		}

		[System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
		static void n_ClearItemsSetChangedListener_mm_wrapper (IntPtr jnienv, IntPtr native__this)
		{
			// Void entry for clearing listeners; an exception stops the clear and is reported.
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_ClearItemsSetChangedListener (jnienv, native__this);
			} catch (global::System.Exception __e) {
				var __java_env = jnienv;
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			}
		}

		[System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
		static IntPtr n_GetFragment_I_mm_wrapper (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Entry for getFragment; on failure Java receives a null fragment object.
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				return n_GetFragment_I (jnienv, native__this, p0);
			} catch (global::System.Exception __e) {
				var __java_env = jnienv;
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
				return default (IntPtr);
			}
		}

		[System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
		static IntPtr n_GetHeaderView_Landroid_view_ViewGroup_I_mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// Entry for getHeaderView; on failure Java receives a null HeaderItemModel.
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				return n_GetHeaderView_Landroid_view_ViewGroup_I (jnienv, native__this, native_p0, p1);
			} catch (global::System.Exception __e) {
				var __java_env = jnienv;
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
				return default (IntPtr);
			}
		}

		[System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
		static IntPtr n_GetHeaderViews_Landroid_view_ViewGroup__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Entry for getHeaderViews; on failure Java receives a null list rather than an empty
			// one.
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				return n_GetHeaderViews_Landroid_view_ViewGroup_ (jnienv, native__this, native_p0);
			} catch (global::System.Exception __e) {
				var __java_env = jnienv;
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
				return default (IntPtr);
			}
		}

		[System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
		static IntPtr n_GetView_Landroid_view_ViewGroup_I_mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// Entry for getView; on failure Java receives a null View.
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				return n_GetView_Landroid_view_ViewGroup_I (jnienv, native__this, native_p0, p1);
			} catch (global::System.Exception __e) {
				var __java_env = jnienv;
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
				return default (IntPtr);
			}
		}
	}
}
