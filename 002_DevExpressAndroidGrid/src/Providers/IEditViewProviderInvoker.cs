/*
 * Lets managed code call a Java object that implements the grid's edit view provider interface,
 * and lets Java call back into a managed implementation of that same interface. Each interface
 * member appears in three forms. A public method looks up the Java method by name and JNI
 * descriptor and invokes it on the wrapped handle. An n_ method resolves the Java receiver and
 * arguments to managed objects and calls the managed member. An UnmanagedCallersOnly wrapper
 * surrounds that n_ method. Every path goes through one static peer-members table that binds this
 * type to the Java interface named in the Register attribute.
 */
using System;
using System.Runtime.InteropServices;

using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Providers {
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/providers/EditViewProvider", DoNotGenerateAcw=true)]
	internal class IEditViewProviderInvoker : global::Java.Lang.Object, IEditViewProvider {
		/// <summary>
		/// Shared peer-members table for the Java interface named in the Register attribute. Every
		/// public member below invokes its Java method through InstanceMethods on this table, and
		/// the overrides below read their class handle and managed type from it.
		/// </summary>
		static readonly JniPeerMembers _members_com_devexpress_dxgrid_providers_EditViewProvider = new XAPeerMembers ("com/devexpress/dxgrid/providers/EditViewProvider", typeof (IEditViewProviderInvoker));

		static Delegate? cb_isPaddingInEditor_IsPaddingInEditor_Z;
		static Delegate? cb_getEditableView_GetEditableView_Landroid_content_Context_I_Landroid_view_View_;
		static Delegate? cb_open_Open_ZI_V;
		static Delegate? cb_setRequestUpdateRunnable_SetRequestUpdateRunnable_Ljava_lang_Runnable_I_V;
		static Delegate? cb_submitEditValue_SubmitEditValue_Landroid_view_View_I_Ljava_lang_String_;
		static Delegate? cb_updateAppearance_UpdateAppearance_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_I_V;
		static Delegate? cb_updateAppearance_UpdateAppearance_I_V;
		static Delegate? cb_updateContent_UpdateContent_I_V;

		/// <summary>
		/// Raw JNI handle of the Java interface class, read from the shared table on each access.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members_com_devexpress_dxgrid_providers_EditViewProvider.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the same shared table, so base-class JNI operations on
		/// this instance use the interface's peer data.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_devexpress_dxgrid_providers_EditViewProvider; }
		}

		/// <summary>
		/// Class handle reported to the Java.Lang.Object base, taken from the shared table so that
		/// it matches JniPeerMembers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_devexpress_dxgrid_providers_EditViewProvider.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type reported to the base, taken from the same shared table as the class handle.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_devexpress_dxgrid_providers_EditViewProvider.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object reference and creates no Java object. The transfer
		/// argument tells the base whether this wrapper adopts the reference or only borrows it.
		/// </summary>
		public IEditViewProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Java-to-managed path. It resolves the Java receiver to its managed IEditViewProvider
		/// peer with DoNotTransfer, so the caller keeps ownership of its reference, and then reads
		/// the managed property.
		/// </summary>
		static bool n_IsPaddingInEditor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IEditViewProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.IsPaddingInEditor;
		}

		/// <summary>
		/// Entry point for native callers. It first waits for pending bridge processing to finish,
		/// then turns the managed bool into a JNI byte (true gives 1, false gives 0). An exception
		/// must not unwind into Java, so any exception is reported to the runtime handler and the
		/// method answers 0, which Java reads as false.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
		static byte n_IsPaddingInEditor_mm_wrapper (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				return n_IsPaddingInEditor (jnienv, native__this) ? (byte) 1 : (byte) 0;
			} catch (global::System.Exception __e) {
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
				return (byte) 0;
			}
		}

		/// <summary>
		/// Managed-to-Java path. It calls isPaddingInEditor with descriptor ()Z, which takes no
		/// arguments and returns a boolean, so null is passed as the argument pointer.
		/// </summary>
		public unsafe bool IsPaddingInEditor {
			get {
				const string __id = "isPaddingInEditor.()Z";
				try {
					var __rm = _members_com_devexpress_dxgrid_providers_EditViewProvider.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Turns the Java Context handle into its managed wrapper, where a null handle stays null.
		/// It then calls the managed GetEditableView and turns the returned View into a local JNI
		/// reference, which Java receives as the result.
		/// </summary>
		static IntPtr n_GetEditableView_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IEditViewProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetEditableView (p0, p1));
		}

		/// <summary>
		/// Uses the same guard as the other wrappers. If an exception occurs, Java receives a zero
		/// handle, which it sees as a null View.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
		static IntPtr n_GetEditableView_Landroid_content_Context_I_mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				return n_GetEditableView_Landroid_content_Context_I (jnienv, native__this, native_p0, p1);
			} catch (global::System.Exception __e) {
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
				return default (IntPtr);
			}
		}

		/// <summary>
		/// Descriptor (Landroid/content/Context;I)Landroid/view/View; takes a Context and an int
		/// and returns a View.
		/// </summary>
		public unsafe global::Android.Views.View GetEditableView (global::Android.Content.Context? p0, int p1)
		{
			const string __id = "getEditableView.(Landroid/content/Context;I)Landroid/view/View;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members_com_devexpress_dxgrid_providers_EditViewProvider.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef makes the returned wrapper adopt the local reference Java
				// produced and release it, so the reference is not leaked.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the managed context reachable until the Java call has returned, so its
				// handle stays valid for the whole call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// By the time this runs, the wrapper has already turned the JNI byte flag into a bool.
		/// This method passes both arguments on to the managed Open.
		/// </summary>
		static void n_Open_ZI (IntPtr jnienv, IntPtr native__this, bool p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IEditViewProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Open (p0, p1);
		}

		[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
		static void n_Open_ZI_mm_wrapper (IntPtr jnienv, IntPtr native__this, byte p0, int p1)
		{
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				// Any nonzero byte counts as true, not only 1.
				n_Open_ZI (jnienv, native__this, p0 != 0, p1);
			} catch (global::System.Exception __e) {
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			}
		}

		/// <summary>
		/// Descriptor (ZI)V takes a boolean and an int and returns nothing. Both arguments are
		/// primitives, so nothing has to be kept alive and there is no finally block.
		/// </summary>
		public unsafe void Open (bool p0, int p1)
		{
			const string __id = "open.(ZI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members_com_devexpress_dxgrid_providers_EditViewProvider.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		static void n_SetRequestUpdateRunnable_Ljava_lang_Runnable_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IEditViewProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// A null Runnable handle resolves to a null managed IRunnable, which is passed on
			// unchanged.
			global::Java.Lang.IRunnable? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetRequestUpdateRunnable (p0, p1);
		}

		[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
		static void n_SetRequestUpdateRunnable_Ljava_lang_Runnable_I_mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_SetRequestUpdateRunnable_Ljava_lang_Runnable_I (jnienv, native__this, native_p0, p1);
			} catch (global::System.Exception __e) {
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			}
		}

		public unsafe void SetRequestUpdateRunnable (global::Java.Lang.IRunnable? p0, int p1)
		{
			const string __id = "setRequestUpdateRunnable.(Ljava/lang/Runnable;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A non-null runnable is cast to Java.Lang.Object to read its JNI handle. A null
				// runnable goes to Java as a zero handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members_com_devexpress_dxgrid_providers_EditViewProvider.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static IntPtr n_SubmitEditValue_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IEditViewProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed result string into a new Java string, whose local reference
			// becomes the value returned to Java.
			return global::Android.Runtime.JNIEnv.NewString (__this.SubmitEditValue (p0, p1));
		}

		[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
		static IntPtr n_SubmitEditValue_Landroid_view_View_I_mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				return n_SubmitEditValue_Landroid_view_View_I (jnienv, native__this, native_p0, p1);
			} catch (global::System.Exception __e) {
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
				return default (IntPtr);
			}
		}

		public unsafe string? SubmitEditValue (global::Android.Views.View p0, int p1)
		{
			const string __id = "submitEditValue.(Landroid/view/View;I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members_com_devexpress_dxgrid_providers_EditViewProvider.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// GetString turns the returned java.lang.String into a managed string and, through
				// TransferLocalRef, releases the local reference. This is why the result is typed
				// string?.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Resolves the appearance handle to its managed AppearanceBase wrapper and passes it, with
		/// the int, to the two-argument managed overload.
		/// </summary>
		static void n_UpdateAppearance_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IEditViewProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Grid.Models.Appearance.AppearanceBase p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Appearance.AppearanceBase> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateAppearance (p0, p1);
		}

		[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
		static void n_UpdateAppearance_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_I_mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_UpdateAppearance_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_I (jnienv, native__this, native_p0, p1);
			} catch (global::System.Exception __e) {
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			}
		}

		public unsafe void UpdateAppearance (global::DevExpress.Android.Grid.Models.Appearance.AppearanceBase p0, int p1)
		{
			// Java tells the two updateAppearance overloads apart only by descriptor. This string
			// must therefore match the AppearanceBase-and-int Java signature exactly, or the
			// lookup would bind the wrong overload or none.
			const string __id = "updateAppearance.(Lcom/devexpress/dxgrid/models/appearance/AppearanceBase;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members_com_devexpress_dxgrid_providers_EditViewProvider.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static void n_UpdateAppearance_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IEditViewProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateAppearance (p0);
		}

		[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
		static void n_UpdateAppearance_I_mm_wrapper (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_UpdateAppearance_I (jnienv, native__this, p0);
			} catch (global::System.Exception __e) {
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			}
		}

		public unsafe void UpdateAppearance (int p0)
		{
			// The int-only overload has descriptor (I)V. It sends one primitive argument, so no
			// managed object needs to be kept alive.
			const string __id = "updateAppearance.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members_com_devexpress_dxgrid_providers_EditViewProvider.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		static void n_UpdateContent_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IEditViewProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateContent (p0);
		}

		[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
		static void n_UpdateContent_I_mm_wrapper (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_UpdateContent_I (jnienv, native__this, p0);
			} catch (global::System.Exception __e) {
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			}
		}

		public unsafe void UpdateContent (int p0)
		{
			// updateContent takes a single int and returns nothing. It follows the same pattern as
			// the int-only UpdateAppearance.
			const string __id = "updateContent.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members_com_devexpress_dxgrid_providers_EditViewProvider.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}
