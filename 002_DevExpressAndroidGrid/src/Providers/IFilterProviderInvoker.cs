/*
 * Wraps a Java object that implements the grid's filter provider interface, so that managed code
 * can read its filter row height and auto filter panel visibility. It also lets Java read those
 * values from a managed implementation. Each property has a managed getter that invokes the Java
 * getter by name and descriptor on the wrapped handle. Each also has an n_ method that resolves
 * the Java receiver to its managed peer and returns the property. The delegate around each n_
 * method is built on the first request to its handler method and is kept in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Providers {
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/providers/FilterProvider", DoNotGenerateAcw=true)]
	internal class IFilterProviderInvoker : global::Java.Lang.Object, IFilterProvider {
		/// <summary>
		/// Shared peer-members table that binds this type to the Java interface named in the
		/// Register attribute. Both getters below invoke through it.
		/// </summary>
		static readonly JniPeerMembers _members_com_devexpress_dxgrid_providers_FilterProvider = new XAPeerMembers ("com/devexpress/dxgrid/providers/FilterProvider", typeof (IFilterProviderInvoker));

		static IntPtr java_class_ref {
			get {
				return _members_com_devexpress_dxgrid_providers_FilterProvider.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_devexpress_dxgrid_providers_FilterProvider; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_devexpress_dxgrid_providers_FilterProvider.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_devexpress_dxgrid_providers_FilterProvider.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts or borrows an existing Java reference, depending on transfer. No Java object is
		/// created here.
		/// </summary>
		public IFilterProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		static Delegate? cb_getFilterRowHeight_GetFilterRowHeight_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate over n_GetFilterRowHeight with JNINativeWrapper.CreateDelegate on
		/// the first call. Later calls return the same cached instance.
		/// </summary>
		static Delegate GetGetFilterRowHeightHandler ()
		{
			if (cb_getFilterRowHeight_GetFilterRowHeight_I == null)
				cb_getFilterRowHeight_GetFilterRowHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFilterRowHeight);
			return cb_getFilterRowHeight_GetFilterRowHeight_I;
		}

		/// <summary>
		/// Borrows the Java receiver reference to find the managed IFilterProvider and returns its
		/// FilterRowHeight as a JNI int.
		/// </summary>
		static int n_GetFilterRowHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IFilterProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FilterRowHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getFilterRowHeight with descriptor ()I, which takes no arguments and returns an
		/// int, on the wrapped Java object.
		/// </summary>
		public unsafe int FilterRowHeight {
			get {
				const string __id = "getFilterRowHeight.()I";
				try {
					var __rm = _members_com_devexpress_dxgrid_providers_FilterProvider.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_isAutoFilterPanelVisible_IsAutoFilterPanelVisible_Z;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches its delegate lazily, the same way as the filter-row-height handler,
		/// but for the boolean getter.
		/// </summary>
		static Delegate GetIsAutoFilterPanelVisibleHandler ()
		{
			if (cb_isAutoFilterPanelVisible_IsAutoFilterPanelVisible_Z == null)
				cb_isAutoFilterPanelVisible_IsAutoFilterPanelVisible_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAutoFilterPanelVisible);
			return cb_isAutoFilterPanelVisible_IsAutoFilterPanelVisible_Z;
		}

		static bool n_IsAutoFilterPanelVisible (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IFilterProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAutoFilterPanelVisible;
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor ()Z takes no arguments and returns a boolean read from the wrapped Java
		/// object.
		/// </summary>
		public unsafe bool IsAutoFilterPanelVisible {
			get {
				const string __id = "isAutoFilterPanelVisible.()Z";
				try {
					var __rm = _members_com_devexpress_dxgrid_providers_FilterProvider.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

	}
}
