/*
 * Lets managed code call a Java object that implements the appearance-owner interface, and lets
 * Java call back into a managed implementation. Outgoing calls look up the Java method by name and
 * JNI signature in one static member table and invoke it on this object's handle. Incoming calls
 * enter through static n_ methods. These resolve the managed peer behind the Java reference and
 * forward to it. Their delegates are built lazily and cached in static fields.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using System.ComponentModel;
using System.Diagnostics;

namespace DevExpress.Android.CollectionView {

		/// <summary>
		/// Binds this type to the Java interface name. DoNotGenerateAcw stops a Java callable
		/// wrapper being generated, since this class only wraps Java instances that already exist.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("com/devexpress/dxlistview/IAppearanceOwner", DoNotGenerateAcw = true)]
        internal class IAppearanceOwnerInvoker : global::Java.Lang.Object, global::DevExpress.Android.CollectionView.IAppearanceOwner {
			static IntPtr java_class_ref {
				get {
					return _members_com_devexpress_dxlistview_IAppearanceOwner.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_com_devexpress_dxlistview_IAppearanceOwner; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members_com_devexpress_dxlistview_IAppearanceOwner.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members_com_devexpress_dxlistview_IAppearanceOwner.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing JNI handle. The transfer argument tells the base class whether
			/// this object takes over that reference or leaves it with the caller.
			/// </summary>
			public IAppearanceOwnerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			static Delegate? cb_hasItemSeparator_HasItemSeparator_Z;
#pragma warning disable 0169
			/// <summary>
			/// Builds the native-callable delegate on first request and returns the cached one
			/// afterwards, so a single instance is reused.
			/// </summary>
			static Delegate GetHasItemSeparatorHandler ()
			{
				if (cb_hasItemSeparator_HasItemSeparator_Z is null)
					cb_hasItemSeparator_HasItemSeparator_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_HasItemSeparator));
				return cb_hasItemSeparator_HasItemSeparator_Z;
			}

			static bool n_HasItemSeparator (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer finds the managed object behind the Java reference without taking
				// ownership of a handle the caller still owns.
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IAppearanceOwner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.HasItemSeparator;
			}
#pragma warning restore 0169

			public unsafe bool HasItemSeparator {
				get {
					// Signature ()Z means no arguments and a boolean result. The name and the
					// signature must both match the Java declaration for the lookup to succeed.
					const string __id = "hasItemSeparator.()Z";
					return _members_com_devexpress_dxlistview_IAppearanceOwner.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				}
			}

			static Delegate? cb_updateItemContainerAppearance_UpdateItemContainerAppearance_Landroid_view_View_IZZ_V;
#pragma warning disable 0169
			static Delegate GetUpdateItemContainerAppearance_Landroid_view_View_IZZHandler ()
			{
				if (cb_updateItemContainerAppearance_UpdateItemContainerAppearance_Landroid_view_View_IZZ_V is null)
					cb_updateItemContainerAppearance_UpdateItemContainerAppearance_Landroid_view_View_IZZ_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLIZZ_V (n_UpdateItemContainerAppearance_Landroid_view_View_IZZ));
				return cb_updateItemContainerAppearance_UpdateItemContainerAppearance_Landroid_view_View_IZZ_V;
			}

			static void n_UpdateItemContainerAppearance_Landroid_view_View_IZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int viewType, bool isLast, bool isLastInGroup)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IAppearanceOwner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The view arrives as a raw handle and is wrapped in a managed View before the
				// call is forwarded.
				var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
				__this.UpdateItemContainerAppearance (view, viewType, isLast, isLastInGroup);
			}
#pragma warning restore 0169

			public unsafe void UpdateItemContainerAppearance (global::Android.Views.View? view, int viewType, bool isLast, bool isLastInGroup)
			{
				// Signature (Landroid/view/View;IZZ)V reads as View, int, boolean, boolean,
				// returning void, so the four argument slots below must keep that order.
				const string __id = "updateItemContainerAppearance.(Landroid/view/View;IZZ)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					// A null view is sent to Java as a null reference (IntPtr.Zero) instead of
					// reading its Handle.
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					__args [1] = new JniArgumentValue (viewType);
					__args [2] = new JniArgumentValue (isLast);
					__args [3] = new JniArgumentValue (isLastInGroup);
					_members_com_devexpress_dxlistview_IAppearanceOwner.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps view reachable until the Java call returns, so its handle is not
					// collected while Java is still using it.
					global::System.GC.KeepAlive (view);
				}
			}

			/// <summary>
			/// Created once for the type and keyed by the Java interface name. Every instance
			/// method above resolves its Java method through this table.
			/// </summary>
			static readonly JniPeerMembers _members_com_devexpress_dxlistview_IAppearanceOwner = new XAPeerMembers ("com/devexpress/dxlistview/IAppearanceOwner", typeof (IAppearanceOwnerInvoker));
		}

}
