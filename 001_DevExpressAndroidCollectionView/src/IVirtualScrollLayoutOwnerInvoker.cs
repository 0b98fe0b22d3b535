/*
 * Wraps a Java object that implements IVirtualScrollLayoutOwner so managed code can call its
 * contentOffsetChanged and requestLayout. It also provides cached delegates whose n_ methods route
 * Java calls to a managed implementation. Both directions share the static _members table, keyed
 * by the registered Java type name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView {
	[global::Android.Runtime.Register ("com/devexpress/dxlistview/IVirtualScrollLayoutOwner", DoNotGenerateAcw=true)]
	internal class IVirtualScrollLayoutOwnerInvoker : global::Java.Lang.Object, global::DevExpress.Android.CollectionView.IVirtualScrollLayoutOwner {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxlistview/IVirtualScrollLayoutOwner", typeof (IVirtualScrollLayoutOwnerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IVirtualScrollLayoutOwnerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate? cb_contentOffsetChanged_ContentOffsetChanged_IIII_V;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_ContentOffsetChanged_IIII. Its _JniMarshal_PPIIII_V type
		/// matches two pointers, four ints and a void result.
		/// </summary>
		static Delegate GetContentOffsetChanged_IIIIHandler ()
		{
			if (cb_contentOffsetChanged_ContentOffsetChanged_IIII_V == null)
				cb_contentOffsetChanged_ContentOffsetChanged_IIII_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_ContentOffsetChanged_IIII);
			return cb_contentOffsetChanged_ContentOffsetChanged_IIII_V;
		}

		/// <summary>
		/// The offsets arrive as old X, new X, old Y, new Y and are forwarded in that same order.
		/// </summary>
		static void n_ContentOffsetChanged_IIII (IntPtr jnienv, IntPtr native__this, int oldOffsetX, int newOffsetX, int oldOffsetY, int newOffsetY)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollLayoutOwner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ContentOffsetChanged (oldOffsetX, newOffsetX, oldOffsetY, newOffsetY);
		}
#pragma warning restore 0169

		/// <summary>
		/// Packs the four ints in the order the (IIII) signature expects. Swapping two of these
		/// lines would hand Java, for example, newOffsetX where oldOffsetX is expected.
		/// </summary>
		public unsafe void ContentOffsetChanged (int oldOffsetX, int newOffsetX, int oldOffsetY, int newOffsetY)
		{
			const string __id = "contentOffsetChanged.(IIII)V";
			// stackalloc keeps the argument array on the stack for the length of this call, which
			// is why the method is unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (oldOffsetX);
			__args [1] = new JniArgumentValue (newOffsetX);
			__args [2] = new JniArgumentValue (oldOffsetY);
			__args [3] = new JniArgumentValue (newOffsetY);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		static Delegate? cb_requestLayout_RequestLayout_V;
#pragma warning disable 0169
		static Delegate GetRequestLayoutHandler ()
		{
			if (cb_requestLayout_RequestLayout_V == null)
				cb_requestLayout_RequestLayout_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RequestLayout);
			return cb_requestLayout_RequestLayout_V;
		}

		static void n_RequestLayout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollLayoutOwner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RequestLayout ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls requestLayout on the wrapped Java object with no arguments, while n_RequestLayout
		/// handles the Java-to-managed direction.
		/// </summary>
		public unsafe void RequestLayout ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("requestLayout.()V", this, null);
		}

	}
}
