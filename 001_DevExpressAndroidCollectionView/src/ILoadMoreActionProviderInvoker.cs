/*
 * Wraps a Java object that implements LoadMoreActionProvider so managed code can call it, and
 * supplies delegates that let Java calls reach a managed implementation. Managed calls go through
 * the shared _members table, which invokes getItemsCount, canLoadMore and startLoadMore by JNI
 * name and signature on the wrapped handle. In the other direction, each Get...Handler returns a
 * cached delegate to an n_ method. That method looks up the managed ILoadMoreActionProvider for
 * the Java this and forwards the call to it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView {
	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper class is made for this type, because it only wraps
	/// existing Java objects of the named type.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxlistview/LoadMoreActionProvider", DoNotGenerateAcw=true)]
	internal class ILoadMoreActionProviderInvoker : global::Java.Lang.Object, global::DevExpress.Android.CollectionView.ILoadMoreActionProvider {
		/// <summary>
		/// One static member table serves every instance, and its JNI type name must match the
		/// Register name for method lookups to resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxlistview/LoadMoreActionProvider", typeof (ILoadMoreActionProviderInvoker));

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

		/// <summary>
		/// Wraps an existing Java reference, and transfer decides whether this object takes
		/// ownership of that reference.
		/// </summary>
		public ILoadMoreActionProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate? cb_getItemsCount_GetItemsCount_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the marshalling delegate on the first request and returns the cached one after
		/// that.
		/// </summary>
		static Delegate GetGetItemsCountHandler ()
		{
			if (cb_getItemsCount_GetItemsCount_I == null)
				cb_getItemsCount_GetItemsCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetItemsCount);
			return cb_getItemsCount_GetItemsCount_I;
		}

		/// <summary>
		/// DoNotTransfer leaves the JNI reference owned by the Java caller. The ! means no null
		/// check is made before ItemsCount is read.
		/// </summary>
		static int n_GetItemsCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.ILoadMoreActionProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ItemsCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read calls the Java getItemsCount again, since nothing is cached here.
		/// </summary>
		public unsafe int ItemsCount {
			get {
				// The string joins the Java method name with its JNI signature: no arguments and
				// an int result.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getItemsCount.()I", this, null);
			}
		}

		static Delegate? cb_canLoadMore_CanLoadMore_Z;
#pragma warning disable 0169
		static Delegate GetCanLoadMoreHandler ()
		{
			if (cb_canLoadMore_CanLoadMore_Z == null)
				cb_canLoadMore_CanLoadMore_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanLoadMore);
			return cb_canLoadMore_CanLoadMore_Z;
		}

		static bool n_CanLoadMore (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.ILoadMoreActionProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CanLoadMore ();
		}
#pragma warning restore 0169

		public unsafe bool CanLoadMore ()
		{
			// Z in the signature is the JNI code for a boolean return.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("canLoadMore.()Z", this, null);
		}

		static Delegate? cb_startLoadMore_StartLoadMore_V;
#pragma warning disable 0169
		static Delegate GetStartLoadMoreHandler ()
		{
			if (cb_startLoadMore_StartLoadMore_V == null)
				cb_startLoadMore_StartLoadMore_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartLoadMore);
			return cb_startLoadMore_StartLoadMore_V;
		}

		static void n_StartLoadMore (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.ILoadMoreActionProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartLoadMore ();
		}
#pragma warning restore 0169

		public unsafe void StartLoadMore ()
		{
			// V marks a void return, and null passes no arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("startLoadMore.()V", this, null);
		}

	}
}
