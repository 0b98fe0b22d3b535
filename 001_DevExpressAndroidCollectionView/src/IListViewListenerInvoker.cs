/*
 * Bridges a Java list-view listener interface and managed code in both directions. Each Java
 * method has a public method that packs its arguments into JNI values and invokes the abstract
 * Java method on this object's handle. For calls coming from Java, there is an
 * [UnmanagedCallersOnly] wrapper that native code enters directly. The wrapper waits for bridge
 * processing, calls an n_ method, and turns any exception into a runtime report. The n_ method
 * finds the managed implementation behind the Java reference and forwards the call. All lookups
 * share one static member table keyed by the Java interface name.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace DevExpress.Android.CollectionView {

		/// <summary>
		/// Registers the Java interface name for this wrapper. No Java callable wrapper is
		/// generated, because the class only wraps Java listener instances that already exist.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("com/devexpress/dxlistview/ListViewListener", DoNotGenerateAcw = true)]
        internal class IListViewListenerInvoker : global::Java.Lang.Object, global::DevExpress.Android.CollectionView.IListViewListener {
			/// <summary>
			/// Class handle of the Java interface, read from the shared member table.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members_com_devexpress_dxlistview_ListViewListener.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_com_devexpress_dxlistview_ListViewListener; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members_com_devexpress_dxlistview_ListViewListener.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members_com_devexpress_dxlistview_ListViewListener.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing JNI handle. The transfer argument decides whether this object
			/// takes over the reference or leaves it with the caller.
			/// </summary>
			public IListViewListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			static Delegate? cb_canDrop_CanDrop_II_Z;
#pragma warning disable 0169
			/// <summary>
			/// Entered directly from native code. UnmanagedCallersOnly allows only blittable types,
			/// so the bool result is sent as a byte: true becomes 1 and false becomes 0.
			/// </summary>
			[UnmanagedCallersOnly]
			static byte n_CanDrop_II_mm_wrapper (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				// Blocks until any garbage-collector bridge pass in progress finishes, so managed
				// peers are stable before they are looked up.
				global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
				try {
					return n_CanDrop_II (jnienv, native__this, p0, p1) ? (byte) 1 : (byte) 0;
				} catch (global::System.Exception ex) {
					var __ex_env = jnienv;
					global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (ex);
					return default;
				}
			}

			static bool n_CanDrop_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				// DoNotTransfer resolves the managed listener without taking ownership of the
				// caller's reference.
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.CanDrop (p0, p1);
			}
#pragma warning restore 0169

			public unsafe bool CanDrop (int p0, int p1)
			{
				// Signature (II)Z: two ints in, boolean out. The two argument slots below must
				// follow that order.
				const string __id = "canDrop.(II)Z";
				// The argument array lives on the stack only for this call. Its length must equal
				// the number of parameters in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				return _members_com_devexpress_dxlistview_ListViewListener.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			}

			static Delegate? cb_canLoadMore_CanLoadMore_Z;
#pragma warning disable 0169
			/// <summary>
			/// Same pattern with no arguments. An exception in the managed handler makes Java
			/// receive false.
			/// </summary>
			[UnmanagedCallersOnly]
			static byte n_CanLoadMore_mm_wrapper (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
				try {
					return n_CanLoadMore (jnienv, native__this) ? (byte) 1 : (byte) 0;
				} catch (global::System.Exception ex) {
					var __ex_env = jnienv;
					global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (ex);
					return default;
				}
			}

			static bool n_CanLoadMore (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.CanLoadMore ();
			}
#pragma warning restore 0169

			public unsafe bool CanLoadMore ()
			{
				const string __id = "canLoadMore.()Z";
				// Passes null for the arguments because the signature takes none.
				return _members_com_devexpress_dxlistview_ListViewListener.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}

			static Delegate? cb_canPullToRefresh_CanPullToRefresh_Z;
#pragma warning disable 0169
			/// <summary>
			/// Wrapper for the pull-to-refresh query. A thrown exception is reported, and the
			/// wrapper returns 0, which Java reads as false.
			/// </summary>
			[UnmanagedCallersOnly]
			static byte n_CanPullToRefresh_mm_wrapper (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
				try {
					return n_CanPullToRefresh (jnienv, native__this) ? (byte) 1 : (byte) 0;
				} catch (global::System.Exception ex) {
					var __ex_env = jnienv;
					global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (ex);
					return default;
				}
			}

			static bool n_CanPullToRefresh (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.CanPullToRefresh ();
			}
#pragma warning restore 0169

			public unsafe bool CanPullToRefresh ()
			{
				// Signature ()Z: no arguments and a boolean result.
				const string __id = "canPullToRefresh.()Z";
				return _members_com_devexpress_dxlistview_ListViewListener.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}

			static Delegate? cb_canStartDrag_CanStartDrag_I_Z;
#pragma warning disable 0169
			/// <summary>
			/// Forwards a single int from Java. On an exception it returns 0, so the drag check
			/// answers false.
			/// </summary>
			[UnmanagedCallersOnly]
			static byte n_CanStartDrag_I_mm_wrapper (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
				try {
					return n_CanStartDrag_I (jnienv, native__this, p0) ? (byte) 1 : (byte) 0;
				} catch (global::System.Exception ex) {
					var __ex_env = jnienv;
					global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (ex);
					return default;
				}
			}

			static bool n_CanStartDrag_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.CanStartDrag (p0);
			}
#pragma warning restore 0169

			public unsafe bool CanStartDrag (int p0)
			{
				// Signature (I)Z: one int in, boolean out, packed into one stack slot.
				const string __id = "canStartDrag.(I)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members_com_devexpress_dxlistview_ListViewListener.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			}

			static Delegate? cb_drop_Drop_II_V;
#pragma warning disable 0169
			/// <summary>
			/// The method returns void, so after an exception is reported nothing is returned and
			/// the Java call simply completes.
			/// </summary>
			[UnmanagedCallersOnly]
			static void n_Drop_II_mm_wrapper (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
				try {
					n_Drop_II (jnienv, native__this, p0, p1);
				} catch (global::System.Exception ex) {
					var __ex_env = jnienv;
					global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (ex);
				}
			}

			static void n_Drop_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Drop (p0, p1);
			}
#pragma warning restore 0169

			public unsafe void Drop (int p0, int p1)
			{
				// Signature (II)V: two ints, void result. The argument order matches the CanDrop
				// call above.
				const string __id = "drop.(II)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members_com_devexpress_dxlistview_ListViewListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}

			static Delegate? cb_itemDoubleTap_ItemDoubleTap_I_V;
#pragma warning disable 0169
			/// <summary>
			/// Void wrapper carrying one int. Exceptions are reported and not rethrown into Java.
			/// </summary>
			[UnmanagedCallersOnly]
			static void n_ItemDoubleTap_I_mm_wrapper (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
				try {
					n_ItemDoubleTap_I (jnienv, native__this, p0);
				} catch (global::System.Exception ex) {
					var __ex_env = jnienv;
					global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (ex);
				}
			}

			static void n_ItemDoubleTap_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.ItemDoubleTap (p0);
			}
#pragma warning restore 0169

			public unsafe void ItemDoubleTap (int p0)
			{
				// Signature (I)V: one int and no result.
				const string __id = "itemDoubleTap.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members_com_devexpress_dxlistview_ListViewListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}

			static Delegate? cb_itemLongPress_ItemLongPress_I_V;
#pragma warning disable 0169
			/// <summary>
			/// Same void single-int pattern as the double-tap wrapper.
			/// </summary>
			[UnmanagedCallersOnly]
			static void n_ItemLongPress_I_mm_wrapper (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
				try {
					n_ItemLongPress_I (jnienv, native__this, p0);
				} catch (global::System.Exception ex) {
					var __ex_env = jnienv;
					global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (ex);
				}
			}

			static void n_ItemLongPress_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.ItemLongPress (p0);
			}
#pragma warning restore 0169

			public unsafe void ItemLongPress (int p0)
			{
				// Signature (I)V, sent through InvokeAbstractVoidMethod because nothing is
				// returned.
				const string __id = "itemLongPress.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members_com_devexpress_dxlistview_ListViewListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}

			static Delegate? cb_itemPressed_ItemPressed_Landroid_view_View_FF_V;
#pragma warning disable 0169
			/// <summary>
			/// Receives the view as a raw JNI handle together with two float values.
			/// </summary>
			[UnmanagedCallersOnly]
			static void n_ItemPressed_Landroid_view_View_FF_mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, float p2)
			{
				global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
				try {
					n_ItemPressed_Landroid_view_View_FF (jnienv, native__this, native_p0, p1, p2);
				} catch (global::System.Exception ex) {
					var __ex_env = jnienv;
					global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (ex);
				}
			}

			static void n_ItemPressed_Landroid_view_View_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, float p2)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the incoming view handle in a managed View without taking ownership of it.
				var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.ItemPressed (p0, p1, p2);
			}
#pragma warning restore 0169

			public unsafe void ItemPressed (global::Android.Views.View? p0, float p1, float p2)
			{
				// Signature (Landroid/view/View;FF)V: a View and two floats, returning void.
				const string __id = "itemPressed.(Landroid/view/View;FF)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// A null view is sent as IntPtr.Zero, so Java receives a null reference.
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (p2);
					_members_com_devexpress_dxlistview_ListViewListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps the view alive until the Java call has finished with its handle.
					global::System.GC.KeepAlive (p0);
				}
			}

			static Delegate? cb_itemReleased_ItemReleased_Landroid_view_View_FF_V;
#pragma warning disable 0169
			/// <summary>
			/// Mirrors the pressed wrapper: a view handle and two floats, with exceptions reported
			/// rather than propagated.
			/// </summary>
			[UnmanagedCallersOnly]
			static void n_ItemReleased_Landroid_view_View_FF_mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, float p2)
			{
				global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
				try {
					n_ItemReleased_Landroid_view_View_FF (jnienv, native__this, native_p0, p1, p2);
				} catch (global::System.Exception ex) {
					var __ex_env = jnienv;
					global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (ex);
				}
			}

			static void n_ItemReleased_Landroid_view_View_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, float p2)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.ItemReleased (p0, p1, p2);
			}
#pragma warning restore 0169

			public unsafe void ItemReleased (global::Android.Views.View? p0, float p1, float p2)
			{
				const string __id = "itemReleased.(Landroid/view/View;FF)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// A null view maps to IntPtr.Zero here as well.
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (p2);
					_members_com_devexpress_dxlistview_ListViewListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Holds the view reachable for the whole Java call.
					global::System.GC.KeepAlive (p0);
				}
			}

			static Delegate? cb_itemTap_ItemTap_I_V;
#pragma warning disable 0169
			/// <summary>
			/// Void wrapper carrying one int from Java.
			/// </summary>
			[UnmanagedCallersOnly]
			static void n_ItemTap_I_mm_wrapper (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
				try {
					n_ItemTap_I (jnienv, native__this, p0);
				} catch (global::System.Exception ex) {
					var __ex_env = jnienv;
					global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (ex);
				}
			}

			static void n_ItemTap_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.ItemTap (p0);
			}
#pragma warning restore 0169

			public unsafe void ItemTap (int p0)
			{
				// Signature (I)V: one int and no result.
				const string __id = "itemTap.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members_com_devexpress_dxlistview_ListViewListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}

			static Delegate? cb_itemTapConfirmed_ItemTapConfirmed_I_V;
#pragma warning disable 0169
			/// <summary>
			/// Same single-int void pattern, for the confirmed tap.
			/// </summary>
			[UnmanagedCallersOnly]
			static void n_ItemTapConfirmed_I_mm_wrapper (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
				try {
					n_ItemTapConfirmed_I (jnienv, native__this, p0);
				} catch (global::System.Exception ex) {
					var __ex_env = jnienv;
					global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (ex);
				}
			}

			static void n_ItemTapConfirmed_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.ItemTapConfirmed (p0);
			}
#pragma warning restore 0169

			public unsafe void ItemTapConfirmed (int p0)
			{
				// Signature (I)V, packed into one stack slot.
				const string __id = "itemTapConfirmed.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members_com_devexpress_dxlistview_ListViewListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}

			static Delegate? cb_loadMore_LoadMore_V;
#pragma warning disable 0169
			/// <summary>
			/// No-argument void wrapper. An exception is reported and the Java caller continues.
			/// </summary>
			[UnmanagedCallersOnly]
			static void n_LoadMore_mm_wrapper (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
				try {
					n_LoadMore (jnienv, native__this);
				} catch (global::System.Exception ex) {
					var __ex_env = jnienv;
					global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (ex);
				}
			}

			static void n_LoadMore (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.LoadMore ();
			}
#pragma warning restore 0169

			public unsafe void LoadMore ()
			{
				// Signature ()V: no arguments, so null is passed for the argument array.
				const string __id = "loadMore.()V";
				_members_com_devexpress_dxlistview_ListViewListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			}

			static Delegate? cb_onAfterRebuild_OnAfterRebuild_V;
#pragma warning disable 0169
			/// <summary>
			/// No-argument void wrapper for the rebuild notification.
			/// </summary>
			[UnmanagedCallersOnly]
			static void n_OnAfterRebuild_mm_wrapper (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
				try {
					n_OnAfterRebuild (jnienv, native__this);
				} catch (global::System.Exception ex) {
					var __ex_env = jnienv;
					global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (ex);
				}
			}

			static void n_OnAfterRebuild (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnAfterRebuild ();
			}
#pragma warning restore 0169

			public unsafe void OnAfterRebuild ()
			{
				// Signature ()V, invoked with a null argument array.
				const string __id = "onAfterRebuild.()V";
				_members_com_devexpress_dxlistview_ListViewListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			}

			static Delegate? cb_onAfterUpdateItems_OnAfterUpdateItems_V;
#pragma warning disable 0169
			/// <summary>
			/// No-argument void wrapper for the item-update notification.
			/// </summary>
			[UnmanagedCallersOnly]
			static void n_OnAfterUpdateItems_mm_wrapper (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
				try {
					n_OnAfterUpdateItems (jnienv, native__this);
				} catch (global::System.Exception ex) {
					var __ex_env = jnienv;
					global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (ex);
				}
			}

			static void n_OnAfterUpdateItems (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnAfterUpdateItems ();
			}
#pragma warning restore 0169

			public unsafe void OnAfterUpdateItems ()
			{
				// Signature ()V: nothing is sent and nothing is returned.
				const string __id = "onAfterUpdateItems.()V";
				_members_com_devexpress_dxlistview_ListViewListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			}

			static Delegate? cb_pullToRefresh_PullToRefresh_V;
#pragma warning disable 0169
			/// <summary>
			/// No-argument void wrapper for the refresh action.
			/// </summary>
			[UnmanagedCallersOnly]
			static void n_PullToRefresh_mm_wrapper (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
				try {
					n_PullToRefresh (jnienv, native__this);
				} catch (global::System.Exception ex) {
					var __ex_env = jnienv;
					global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (ex);
				}
			}

			static void n_PullToRefresh (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.PullToRefresh ();
			}
#pragma warning restore 0169

			public unsafe void PullToRefresh ()
			{
				// Signature ()V, invoked with a null argument array.
				const string __id = "pullToRefresh.()V";
				_members_com_devexpress_dxlistview_ListViewListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			}

			static Delegate? cb_scrolled_Scrolled_Lcom_devexpress_dxlistview_ListViewScrolledEventArgs__V;
#pragma warning disable 0169
			/// <summary>
			/// Receives the scroll data as a single raw object handle.
			/// </summary>
			[UnmanagedCallersOnly]
			static void n_Scrolled_Lcom_devexpress_dxlistview_ListViewScrolledEventArgs__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
				try {
					n_Scrolled_Lcom_devexpress_dxlistview_ListViewScrolledEventArgs_ (jnienv, native__this, native_p0);
				} catch (global::System.Exception ex) {
					var __ex_env = jnienv;
					global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (ex);
				}
			}

			static void n_Scrolled_Lcom_devexpress_dxlistview_ListViewScrolledEventArgs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the incoming handle in the managed scrolled-event-args peer without taking
				// ownership.
				var p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.ListViewScrolledEventArgs> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.Scrolled (p0);
			}
#pragma warning restore 0169

			public unsafe void Scrolled (global::DevExpress.Android.CollectionView.ListViewScrolledEventArgs? p0)
			{
				// The class is written in L...; form, so the signature reads as one
				// ListViewScrolledEventArgs argument and a void result.
				const string __id = "scrolled.(Lcom/devexpress/dxlistview/ListViewScrolledEventArgs;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null argument becomes IntPtr.Zero instead of reading Handle.
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					_members_com_devexpress_dxlistview_ListViewListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps the argument reachable until the Java call has returned.
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Created once for the type. Every public method and n_ method in this class resolves
			/// the Java interface through it.
			/// </summary>
			static readonly JniPeerMembers _members_com_devexpress_dxlistview_ListViewListener = new XAPeerMembers ("com/devexpress/dxlistview/ListViewListener", typeof (IListViewListenerInvoker));
		}

}
