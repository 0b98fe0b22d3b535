/*
 * Lets managed code call, and override, the methods of a Java grid cell view provider class. Each
 * public override packs its arguments into JNI argument values, passing zero for null objects, and
 * calls the Java method through `_members`. The static `n_` methods run the other way: when Java
 * calls a method that a managed subclass overrides, they wrap the raw handles as managed objects
 * and call the override. The `Get…Handler` methods named in each `RegisterAttribute` build those
 * callback delegates the first time they are asked for and cache them in the `cb_` fields.
 * `_members` is the only shared state.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Providers {
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/mivafen/providers/ImageCellViewProvider", DoNotGenerateAcw=true)]
	public class ImageCellViewProvider : global::DevExpress.Android.Grid.Providers.NativeViewProviderBase {
		/// <summary>
		/// Holds the Java class lookup and the method IDs, keyed by the "name.signature" strings
		/// below, for every member of this type; `class_ref`, `JniPeerMembers`, `ThresholdClass`
		/// and `ThresholdType` all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/mivafen/providers/ImageCellViewProvider", typeof (ImageCellViewProvider));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; `transfer` says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected ImageCellViewProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe ImageCellViewProvider ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object already backs this instance, so
			// returning here keeps a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The type passed is `this.GetType()`, so a managed subclass gets its own Java type
			// rather than the base one. `SetHandle` adopts the new local reference before
			// `FinishCreateInstance` runs, which binds the peer before the Java `()V` constructor
			// completes.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate, null until the handler method below first builds it.
		/// </summary>
		static Delegate? cb_requestView_RequestView_Landroid_content_Context_I_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetRequestView_Landroid_content_Context_IHandler ()
		{
			// The null check builds the delegate once; later calls return the cached instance.
			if (cb_requestView_RequestView_Landroid_content_Context_I_Landroid_view_View_ == null)
				cb_requestView_RequestView_Landroid_content_Context_I_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_RequestView_Landroid_content_Context_I);
			return cb_requestView_RequestView_Landroid_content_Context_I_Landroid_view_View_;
		}

		/// <summary>
		/// Java still owns the incoming handles, so they are wrapped with `DoNotTransfer`. The
		/// managed `View` that comes back is turned into a new local JNI reference for the Java
		/// caller to consume.
		/// </summary>
		static IntPtr n_RequestView_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int rowIndex)
		{
			global::DevExpress.Android.Grid.Providers.ImageCellViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.ImageCellViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RequestView (context, rowIndex));
		}

#pragma warning restore 0169

		/// <summary>
		/// The virtual invoke runs the most-derived Java `requestView`; a managed subclass that
		/// calls `base.RequestView` reaches the Java implementation instead of looping back into
		/// its own override.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("requestView", "(Landroid/content/Context;I)Landroid/view/View;", "GetRequestView_Landroid_content_Context_IHandler")]
		public unsafe override global::Android.Views.View? RequestView (global::Android.Content.Context? context, int rowIndex)
		{
			const string __id = "requestView.(Landroid/content/Context;I)Landroid/view/View;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Only the raw handle of `context` crosses into Java, which is why the `finally`
				// block keeps the managed wrapper alive.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (rowIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// With `TransferLocalRef` the wrapper takes ownership of the returned local
				// reference and releases it, so nothing is deleted by hand here.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Without this, `context` could be collected and its Java reference dropped while
				// Java is still using the handle passed above.
				GC.KeepAlive (context);
			}
		}

		static Delegate? cb_updateAppearance_UpdateAppearance_Landroid_view_View_Lcom_devexpress_mivafen_models_columns_GridColumnModel_Lcom_devexpress_mivafen_models_appearance_AppearanceBase_I_V;
#pragma warning disable 0169
		static Delegate GetUpdateAppearance_Landroid_view_View_Lcom_devexpress_mivafen_models_columns_GridColumnModel_Lcom_devexpress_mivafen_models_appearance_AppearanceBase_IHandler ()
		{
			if (cb_updateAppearance_UpdateAppearance_Landroid_view_View_Lcom_devexpress_mivafen_models_columns_GridColumnModel_Lcom_devexpress_mivafen_models_appearance_AppearanceBase_I_V == null)
				cb_updateAppearance_UpdateAppearance_Landroid_view_View_Lcom_devexpress_mivafen_models_columns_GridColumnModel_Lcom_devexpress_mivafen_models_appearance_AppearanceBase_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLI_V) n_UpdateAppearance_Landroid_view_View_Lcom_devexpress_mivafen_models_columns_GridColumnModel_Lcom_devexpress_mivafen_models_appearance_AppearanceBase_I);
			return cb_updateAppearance_UpdateAppearance_Landroid_view_View_Lcom_devexpress_mivafen_models_columns_GridColumnModel_Lcom_devexpress_mivafen_models_appearance_AppearanceBase_I_V;
		}

		/// <summary>
		/// Each handle is wrapped with `DoNotTransfer`. The `!` operators only silence nullability
		/// warnings, so a null coming from Java reaches the managed override as null.
		/// </summary>
		static void n_UpdateAppearance_Landroid_view_View_Lcom_devexpress_mivafen_models_columns_GridColumnModel_Lcom_devexpress_mivafen_models_appearance_AppearanceBase_I (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_columnModel, IntPtr native_customAppearance, int rowIndex)
		{
			global::DevExpress.Android.Grid.Providers.ImageCellViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.ImageCellViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel? columnModel = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (native_columnModel, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Grid.Models.Appearance.AppearanceBase? customAppearance = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Appearance.AppearanceBase> (native_customAppearance, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAppearance (view!, columnModel!, customAppearance!, rowIndex);
		}

#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("updateAppearance", "(Landroid/view/View;Lcom/devexpress/mivafen/models/columns/GridColumnModel;Lcom/devexpress/mivafen/models/appearance/AppearanceBase;I)V", "GetUpdateAppearance_Landroid_view_View_Lcom_devexpress_mivafen_models_columns_GridColumnModel_Lcom_devexpress_mivafen_models_appearance_AppearanceBase_IHandler")]
		public unsafe override void UpdateAppearance (global::Android.Views.View? view, global::DevExpress.Android.Grid.Models.Columns.GridColumnModel? columnModel, global::DevExpress.Android.Grid.Models.Appearance.AppearanceBase? customAppearance, int rowIndex)
		{
			const string __id = "updateAppearance.(Landroid/view/View;Lcom/devexpress/mivafen/models/columns/GridColumnModel;Lcom/devexpress/mivafen/models/appearance/AppearanceBase;I)V";
			try {
				// Four slots, in Java signature order: view, column model, appearance and row
				// index. A null object becomes a zero handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((columnModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) columnModel).Handle);
				__args [2] = new JniArgumentValue ((customAppearance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) customAppearance).Handle);
				__args [3] = new JniArgumentValue (rowIndex);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps all three managed wrappers reachable until the Java call has returned,
				// because only their raw handles were passed.
				GC.KeepAlive (view);
				GC.KeepAlive (columnModel);
				GC.KeepAlive (customAppearance);
			}
		}

		static Delegate? cb_updateContent_UpdateContent_Landroid_view_View_Lcom_devexpress_mivafen_providers_DataProvider_Ljava_lang_String_I_V;
#pragma warning disable 0169
		static Delegate GetUpdateContent_Landroid_view_View_Lcom_devexpress_mivafen_providers_DataProvider_Ljava_lang_String_IHandler ()
		{
			if (cb_updateContent_UpdateContent_Landroid_view_View_Lcom_devexpress_mivafen_providers_DataProvider_Ljava_lang_String_I_V == null)
				cb_updateContent_UpdateContent_Landroid_view_View_Lcom_devexpress_mivafen_providers_DataProvider_Ljava_lang_String_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLI_V) n_UpdateContent_Landroid_view_View_Lcom_devexpress_mivafen_providers_DataProvider_Ljava_lang_String_I);
			return cb_updateContent_UpdateContent_Landroid_view_View_Lcom_devexpress_mivafen_providers_DataProvider_Ljava_lang_String_I_V;
		}

		/// <summary>
		/// `fieldName` is copied from the Java string into a managed string. The Java string stays
		/// owned by the caller (`DoNotTransfer`).
		/// </summary>
		static void n_UpdateContent_Landroid_view_View_Lcom_devexpress_mivafen_providers_DataProvider_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_dataProvider, IntPtr native_fieldName, int rowIndex)
		{
			global::DevExpress.Android.Grid.Providers.ImageCellViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.ImageCellViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Grid.Providers.IDataProvider? dataProvider = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IDataProvider> (native_dataProvider, JniHandleOwnership.DoNotTransfer);
			string? fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			__this.UpdateContent (view!, dataProvider!, fieldName!, rowIndex);
		}

#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("updateContent", "(Landroid/view/View;Lcom/devexpress/mivafen/providers/DataProvider;Ljava/lang/String;I)V", "GetUpdateContent_Landroid_view_View_Lcom_devexpress_mivafen_providers_DataProvider_Ljava_lang_String_IHandler")]
		public unsafe override void UpdateContent (global::Android.Views.View? view, global::DevExpress.Android.Grid.Providers.IDataProvider? dataProvider, string? fieldName, int rowIndex)
		{
			const string __id = "updateContent.(Landroid/view/View;Lcom/devexpress/mivafen/providers/DataProvider;Ljava/lang/String;I)V";
			// `NewString` creates a local reference that belongs to this method. It is made before
			// `try` so that the `finally` block deletes it even if the Java call throws.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((dataProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataProvider).Handle);
				__args [2] = new JniArgumentValue (native_fieldName);
				__args [3] = new JniArgumentValue (rowIndex);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Local references are a limited per-thread resource, so each call frees its own
				// string reference here.
				JNIEnv.DeleteLocalRef (native_fieldName);
				GC.KeepAlive (view);
				GC.KeepAlive (dataProvider);
			}
		}

	}
}
