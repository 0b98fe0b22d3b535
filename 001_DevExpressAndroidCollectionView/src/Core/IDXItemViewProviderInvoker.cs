/*
 * Presents a Java object implementing DXItemViewProvider to .NET as IDXItemViewProvider. Each
 * member calls the matching Java method through the shared _members table: ItemCount and ViewType
 * return ints, View returns an Android View, and RecycleView and UpdateView return nothing. For
 * the reverse direction, each static Get...Handler builds once and caches a delegate to an n_
 * callback, which finds the managed implementer for the Java object and calls the same member. No
 * state is kept in managed code; every property value is fetched from Java on each read.
 */
using Android.Runtime;

namespace DevExpress.Android.CollectionView.Core {
	[global::Android.Runtime.Register ("com/devexpress/dxlistview/core/DXItemViewProvider", DoNotGenerateAcw=true)]
	internal class IDXItemViewProviderInvoker : global::Java.Lang.Object, global::DevExpress.Android.CollectionView.Core.IDXItemViewProvider {
		/// <summary>
		/// Lookup table for the Java interface's methods, shared by all members below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members_com_devexpress_dxlistview_core_DXItemViewProvider = new XAPeerMembers ("com/devexpress/dxlistview/core/DXItemViewProvider", typeof (IDXItemViewProviderInvoker));

		static nint java_class_ref {
			get {
				return _members_com_devexpress_dxlistview_core_DXItemViewProvider.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members_com_devexpress_dxlistview_core_DXItemViewProvider;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members_com_devexpress_dxlistview_core_DXItemViewProvider.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_devexpress_dxlistview_core_DXItemViewProvider.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference handed to managed code; transfer says whether this wrapper takes
		/// over that reference.
		/// </summary>
		public IDXItemViewProviderInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		static global::System.Delegate? cb_getItemCount_GetItemCount_I;
		static global::System.Delegate GetGetItemCountHandler ()
		{
			if (cb_getItemCount_GetItemCount_I == null)
				cb_getItemCount_GetItemCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetItemCount);
			return cb_getItemCount_GetItemCount_I;
		}

		/// <summary>
		/// Resolves the managed implementer without taking over the reference and returns its
		/// ItemCount to Java.
		/// </summary>
		static int n_GetItemCount (nint jnienv, nint native__this)
			=> global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IDXItemViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ItemCount;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='DXItemViewProvider']/method[@name='getItemCount' and count(parameter)=0]"
		public unsafe int ItemCount {
			get {
				const string __id = "getItemCount.()I";
				try {
					// Calls getItemCount on the wrapped Java object each time the property is
					// read.
					var __rm = _members_com_devexpress_dxlistview_core_DXItemViewProvider.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static global::System.Delegate? cb_getView_GetView_Landroid_view_View_;
		static global::System.Delegate GetGetViewHandler ()
		{
			if (cb_getView_GetView_Landroid_view_View_ == null)
				cb_getView_GetView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetView);
			return cb_getView_GetView_Landroid_view_View_;
		}

		/// <summary>
		/// The managed View is turned into a new local JNI reference, because Java expects a local
		/// reference as the return value it can use and release.
		/// </summary>
		static nint n_GetView (nint jnienv, nint native__this)
			=> JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IDXItemViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.View);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='DXItemViewProvider']/method[@name='getView' and count(parameter)=0]"
		public unsafe global::Android.Views.View View {
			get {
				const string __id = "getView.()Landroid/view/View;";
				try {
					var __rm = _members_com_devexpress_dxlistview_core_DXItemViewProvider.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// TransferLocalRef hands the local reference returned by Java to the wrapper,
					// which then owns releasing it; the null-forgiving operator means a null
					// result is not checked here.
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static global::System.Delegate? cb_getViewType_GetViewType_I;
		static global::System.Delegate GetGetViewTypeHandler ()
		{
			if (cb_getViewType_GetViewType_I == null)
				cb_getViewType_GetViewType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetViewType);
			return cb_getViewType_GetViewType_I;
		}

		/// <summary>
		/// Returns the managed implementer's ViewType to a Java caller.
		/// </summary>
		static int n_GetViewType (nint jnienv, nint native__this)
			=> global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IDXItemViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ViewType;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='DXItemViewProvider']/method[@name='getViewType' and count(parameter)=0]"
		public unsafe int ViewType {
			get {
				const string __id = "getViewType.()I";
				try {
					// Calls getViewType on the wrapped Java object on every read.
					var __rm = _members_com_devexpress_dxlistview_core_DXItemViewProvider.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to recycleView, built once and cached.
		/// </summary>
		static global::System.Delegate? cb_recycleView_RecycleView_V;
		static global::System.Delegate GetRecycleViewHandler ()
		{
			if (cb_recycleView_RecycleView_V == null)
				cb_recycleView_RecycleView_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RecycleView);
			return cb_recycleView_RecycleView_V;
		}

		/// <summary>
		/// Java entry point that runs RecycleView on the managed implementer.
		/// </summary>
		static void n_RecycleView (nint jnienv, nint native__this)
			=> global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IDXItemViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RecycleView ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='DXItemViewProvider']/method[@name='recycleView' and count(parameter)=0]"
		public unsafe void RecycleView ()
		{
			const string __id = "recycleView.()V";
			try {
				// Calls recycleView on the wrapped Java object with no arguments.
				_members_com_devexpress_dxlistview_core_DXItemViewProvider.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to updateView, built once and cached.
		/// </summary>
		static global::System.Delegate? cb_updateView_UpdateView_V;
		static global::System.Delegate GetUpdateViewHandler ()
		{
			if (cb_updateView_UpdateView_V == null)
				cb_updateView_UpdateView_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateView);
			return cb_updateView_UpdateView_V;
		}

		/// <summary>
		/// Java entry point that runs UpdateView on the managed implementer.
		/// </summary>
		static void n_UpdateView (nint jnienv, nint native__this)
			=> global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IDXItemViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.UpdateView ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='DXItemViewProvider']/method[@name='updateView' and count(parameter)=0]"
		public unsafe void UpdateView ()
		{
			const string __id = "updateView.()V";
			try {
				// Calls updateView on the wrapped Java object with no arguments.
				_members_com_devexpress_dxlistview_core_DXItemViewProvider.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
