/*
 * Bridges a Java interface that builds a View from a Context and an int row index, in both
 * directions across JNI. When managed code calls GetDragPreview,
 * IDragPreviewTemplateProviderInvoker wraps the Java object and invokes the abstract
 * getDragPreview method through its static _members field. When Java calls a managed
 * implementation, the runtime uses the handler named in the Register attribute to get a cached
 * delegate over n_GetDragPreview_Landroid_content_Context_I. That method finds the managed object
 * and returns the View as a local reference.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.Grid.Providers {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.mivafen.providers']/interface[@name='DragPreviewTemplateProvider']"
	[global::Android.Runtime.Register ("com/devexpress/mivafen/providers/DragPreviewTemplateProvider", DoNotGenerateAcw=true)]
	public partial interface IDragPreviewTemplateProvider : global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.providers']/interface[@name='DragPreviewTemplateProvider']/method[@name='getDragPreview' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getDragPreview", "(Landroid/content/Context;I)Landroid/view/View;", "GetGetDragPreview_Landroid_content_Context_IHandler:DevExpress.Android.Grid.Providers.IDragPreviewTemplateProviderInvoker, MivaFen")]
		unsafe global::Android.Views.View GetDragPreview (global::Android.Content.Context context, int rowIndex);

	}

	[global::Android.Runtime.Register ("com/devexpress/mivafen/providers/DragPreviewTemplateProvider", DoNotGenerateAcw=true)]
	internal partial class IDragPreviewTemplateProviderInvoker : global::Java.Lang.Object, IDragPreviewTemplateProvider {
		/// <summary>
		/// Both Register attributes must use this JNI type name, because every call made by the
		/// invoker resolves its method through this instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members_com_devexpress_mivafen_providers_DragPreviewTemplateProvider = new global::Android.Runtime.XAPeerMembers ("com/devexpress/mivafen/providers/DragPreviewTemplateProvider", typeof (IDragPreviewTemplateProviderInvoker));

		static IntPtr java_class_ref {
			get { return _members_com_devexpress_mivafen_providers_DragPreviewTemplateProvider.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_devexpress_mivafen_providers_DragPreviewTemplateProvider; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_devexpress_mivafen_providers_DragPreviewTemplateProvider.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_devexpress_mivafen_providers_DragPreviewTemplateProvider.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes it over.
		/// </summary>
		public IDragPreviewTemplateProviderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate cb_getDragPreview_GetDragPreview_Landroid_content_Context_I_Landroid_view_View_;
		/// <summary>
		/// Builds the JNINativeWrapper delegate over n_GetDragPreview_Landroid_content_Context_I on
		/// first request and returns that same cached instance afterwards.
		/// </summary>
		static Delegate GetGetDragPreview_Landroid_content_Context_IHandler ()
		{
			if (cb_getDragPreview_GetDragPreview_Landroid_content_Context_I_Landroid_view_View_ == null)
				cb_getDragPreview_GetDragPreview_Landroid_content_Context_I_Landroid_view_View_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, int, IntPtr> (n_GetDragPreview_Landroid_content_Context_I));
			return cb_getDragPreview_GetDragPreview_Landroid_content_Context_I_Landroid_view_View_;
		}

		/// <summary>
		/// The receiver and the context are both looked up with DoNotTransfer because JNI owns them
		/// during the call. The returned View goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetDragPreview_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int rowIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IDragPreviewTemplateProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDragPreview (context, rowIndex));
			return __ret;
		}

		/// <summary>
		/// No string arguments are created here, so the finally block deletes no references and
		/// only keeps the context alive.
		/// </summary>
		public unsafe global::Android.Views.View GetDragPreview (global::Android.Content.Context context, int rowIndex)
		{
			const string __id = "getDragPreview.(Landroid/content/Context;I)Landroid/view/View;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null context is sent to Java as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (rowIndex);
				var __rm = _members_com_devexpress_mivafen_providers_DragPreviewTemplateProvider.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned View reference is wrapped with TransferLocalRef, so the local
				// reference from Java is taken over by the wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context reachable until the Java call has returned, so the handle in
				// __args[0] stays valid throughout.
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
