/*
 * Declares editor callbacks that Java code invokes on a provider. They cover getting an editable
 * view for a row, opening it, submitting the edited value as a string, and refreshing appearance
 * or content, plus a padding flag and a runnable for requesting updates. Every method ends with an
 * int argument, and the connectors name handlers on IEditViewProviderInvoker in assembly MivaFen.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Providers {
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/providers/EditViewProvider", DoNotGenerateAcw=true)]
	public partial interface IEditViewProvider : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		bool IsPaddingInEditor {
			[global::Android.Runtime.Register ("isPaddingInEditor", "()Z", "GetIsPaddingInEditorHandler:DevExpress.Android.Grid.Providers.IEditViewProviderInvoker, MivaFen")] get;
		}

		/// <summary>
		/// Returns a non-nullable View, though the Context passed in may be null.
		/// </summary>
		[global::Android.Runtime.Register ("getEditableView", "(Landroid/content/Context;I)Landroid/view/View;", "GetGetEditableView_Landroid_content_Context_IHandler:DevExpress.Android.Grid.Providers.IEditViewProviderInvoker, MivaFen")]
		global::Android.Views.View GetEditableView (global::Android.Content.Context? p0, int p1);

		[global::Android.Runtime.Register ("open", "(ZI)V", "GetOpen_ZIHandler:DevExpress.Android.Grid.Providers.IEditViewProviderInvoker, MivaFen")]
		void Open (bool p0, int p1);

		/// <summary>
		/// Takes a java.lang.Runnable, bound as IRunnable and allowed to be null, together with the
		/// int.
		/// </summary>
		[global::Android.Runtime.Register ("setRequestUpdateRunnable", "(Ljava/lang/Runnable;I)V", "GetSetRequestUpdateRunnable_Ljava_lang_Runnable_IHandler:DevExpress.Android.Grid.Providers.IEditViewProviderInvoker, MivaFen")]
		void SetRequestUpdateRunnable (global::Java.Lang.IRunnable? p0, int p1);

		/// <summary>
		/// Returns the edited value as a Java String, which can be null.
		/// </summary>
		[global::Android.Runtime.Register ("submitEditValue", "(Landroid/view/View;I)Ljava/lang/String;", "GetSubmitEditValue_Landroid_view_View_IHandler:DevExpress.Android.Grid.Providers.IEditViewProviderInvoker, MivaFen")]
		string? SubmitEditValue (global::Android.Views.View p0, int p1);

		/// <summary>
		/// Two overloads share the Java name updateAppearance and differ only in JNI signature: one
		/// takes an appearance object plus the int, the other takes the int alone.
		/// </summary>
		[global::Android.Runtime.Register ("updateAppearance", "(Lcom/devexpress/dxgrid/models/appearance/AppearanceBase;I)V", "GetUpdateAppearance_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_IHandler:DevExpress.Android.Grid.Providers.IEditViewProviderInvoker, MivaFen")]
		void UpdateAppearance (global::DevExpress.Android.Grid.Models.Appearance.AppearanceBase p0, int p1);

		[global::Android.Runtime.Register ("updateAppearance", "(I)V", "GetUpdateAppearance_IHandler:DevExpress.Android.Grid.Providers.IEditViewProviderInvoker, MivaFen")]
		void UpdateAppearance (int p0);

		[global::Android.Runtime.Register ("updateContent", "(I)V", "GetUpdateContent_IHandler:DevExpress.Android.Grid.Providers.IEditViewProviderInvoker, MivaFen")]
		void UpdateContent (int p0);
	}
}
