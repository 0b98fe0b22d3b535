/*
 * Lets managed code call a Java ItemsViewAdapterListener, and lets Java call managed
 * implementations of it, for the single viewDidUpdate method taking a View and two ints. The
 * outbound path packs a View handle and the two ints into a three-slot JNI argument array and
 * invokes the Java method by name and signature. The inbound n_ entry point resolves the managed
 * receiver and View from raw handles and forwards all three values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Core {


	[global::Android.Runtime.Register ("com/devexpress/dxlistview/core/ItemsViewAdapterListener", DoNotGenerateAcw=true)]
	internal class IItemsViewAdapterListenerInvoker : global::Java.Lang.Object, IItemsViewAdapterListener {

		/// <summary>
		/// Shared by every instance; ties the Java interface name to this type for method lookups.
		/// </summary>
		static readonly JniPeerMembers _members_com_devexpress_dxlistview_core_ItemsViewAdapterListener = new XAPeerMembers ("com/devexpress/dxlistview/core/ItemsViewAdapterListener", typeof (IItemsViewAdapterListenerInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_devexpress_dxlistview_core_ItemsViewAdapterListener; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_devexpress_dxlistview_core_ItemsViewAdapterListener.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_devexpress_dxlistview_core_ItemsViewAdapterListener.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides who owns it afterward.
		/// </summary>
		public IItemsViewAdapterListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}


		static IntPtr java_class_ref {
			get { return _members_com_devexpress_dxlistview_core_ItemsViewAdapterListener.JniPeerType.PeerReference.Handle; }
		}

#pragma warning disable 0169
		static Delegate? cb_viewDidUpdate_ViewDidUpdate_Landroid_view_View_II_V;
#pragma warning restore 0169

		/// <summary>
		/// The two ints arrive as plain values and need no lookup; only the receiver and View
		/// handles are resolved, without taking ownership.
		/// </summary>
		static void n_ViewDidUpdate_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IItemsViewAdapterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ViewDidUpdate (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='ItemsViewAdapterListener']/method[@name='viewDidUpdate' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		public unsafe void ViewDidUpdate (global::Android.Views.View? p0, int p1, int p2)
		{
			// Signature: a View and two ints (II), returning void (V).
			const string __id = "viewDidUpdate.(Landroid/view/View;II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null View travels to Java as a zero handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The ints are copied straight into their slots in declared order, so Java
				// receives p1 and then p2.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				_members_com_devexpress_dxlistview_core_ItemsViewAdapterListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Only the View needs keeping alive; the ints are plain values.
				GC.KeepAlive (p0);
			}
		}

	}
}
