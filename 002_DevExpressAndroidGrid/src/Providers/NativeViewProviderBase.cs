/*
 * Binds an abstract Java base for custom cell views. A subclass creates a view for a row, restyles
 * a view from a column model and appearance, and refills a view from a data provider and field
 * name. Java calls the three overrides through the handler names in the Register attributes, which
 * carry no type or assembly and so resolve on this class itself.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Providers {
	[global::Android.Runtime.Register ("com/devexpress/mivafen/providers/NativeViewProviderBase", DoNotGenerateAcw=true)]
	public abstract class NativeViewProviderBase : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/mivafen/providers/NativeViewProviderBase", typeof (NativeViewProviderBase));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Protected, so managed code gets instances by subclassing or through the runtime wrapping
		/// a Java object.
		/// </summary>
		protected NativeViewProviderBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Returns a View, which may be null, for the given context and rowIndex.
		/// </summary>
		[global::Android.Runtime.Register ("requestView", "(Landroid/content/Context;I)Landroid/view/View;", "GetRequestView_Landroid_content_Context_IHandler")]
		public abstract global::Android.Views.View? RequestView (global::Android.Content.Context? context, int rowIndex);

		/// <summary>
		/// The JNI signature lists View, GridColumnModel, AppearanceBase and int in that order,
		/// matching the managed parameters; any of the three objects may be null.
		/// </summary>
		[global::Android.Runtime.Register ("updateAppearance", "(Landroid/view/View;Lcom/devexpress/mivafen/models/columns/GridColumnModel;Lcom/devexpress/mivafen/models/appearance/AppearanceBase;I)V", "GetUpdateAppearance_Landroid_view_View_Lcom_devexpress_mivafen_models_columns_GridColumnModel_Lcom_devexpress_mivafen_models_appearance_AppearanceBase_IHandler")]
		public abstract void UpdateAppearance (global::Android.Views.View? view, global::DevExpress.Android.Grid.Models.Columns.GridColumnModel? columnModel, global::DevExpress.Android.Grid.Models.Appearance.AppearanceBase? customAppearance, int rowIndex);

		/// <summary>
		/// The data provider is bound through its Java class DataProvider, and the field name
		/// arrives as a Java String; both may be null.
		/// </summary>
		[global::Android.Runtime.Register ("updateContent", "(Landroid/view/View;Lcom/devexpress/mivafen/providers/DataProvider;Ljava/lang/String;I)V", "GetUpdateContent_Landroid_view_View_Lcom_devexpress_mivafen_providers_DataProvider_Ljava_lang_String_IHandler")]
		public abstract void UpdateContent (global::Android.Views.View? view, global::DevExpress.Android.Grid.Providers.IDataProvider? dataProvider, string? fieldName, int rowIndex);
	}
}
