/*
 * Wraps a Java object that implements the picker data provider interface, so that managed code can
 * call it through `IPickerDataProvider`. Each public method packs its int arguments and invokes
 * the abstract Java method by its "name.signature" key; string results are copied into managed
 * strings and their local references released. The static `n_` methods handle calls in the other
 * direction: they resolve the target from its handle and call the managed interface member. The
 * `_mm_wrapper` variants are the entry points callable from native code; each waits for bridge
 * processing, then calls its `n_` method, and turns any managed exception into a default return
 * value.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Providers {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.mivafen.providers']/interface[@name='PickerDataProvider']"
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/mivafen/providers/PickerDataProvider", DoNotGenerateAcw=true)]
	internal class IPickerDataProviderInvoker : global::Java.Lang.Object, IPickerDataProvider {
		
		/// <summary>
		/// Resolves the Java interface type once and caches the method IDs used by the four public
		/// methods.
		/// </summary>
		static readonly JniPeerMembers _members_com_devexpress_mivafen_providers_PickerDataProvider = new XAPeerMembers ("com/devexpress/mivafen/providers/PickerDataProvider", typeof (IPickerDataProviderInvoker));
		static IntPtr java_class_ref {
			get {
				return _members_com_devexpress_mivafen_providers_PickerDataProvider.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_devexpress_mivafen_providers_PickerDataProvider; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_devexpress_mivafen_providers_PickerDataProvider.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_devexpress_mivafen_providers_PickerDataProvider.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that implements the interface but has no
		/// managed class of its own.
		/// </summary>
		public IPickerDataProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_getItemCount_GetItemCount_I_I;
#pragma warning disable 0169
		/// <summary>
		/// Wraps the incoming `this` handle without taking ownership and returns the managed result
		/// unchanged.
		/// </summary>
		static int n_GetItemCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Android.Grid.Providers.IPickerDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IPickerDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetItemCount (p0);
		}
#pragma warning restore 0169

		[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
		static int n_GetItemCount_I_mm_wrapper (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Waits for any pending cross-runtime garbage collection bridge pass to finish before
			// managed objects are touched.
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				return n_GetItemCount_I (jnienv, native__this, p0);
			} catch (global::System.Exception __go_managed_exc) {
				IntPtr __jnienv = jnienv;

				// The exception goes to the runtime's unhandled-exception handling instead of
				// crossing into Java. The return value of 0 means the Java caller sees a count of
				// zero and cannot tell it apart from a real empty result.
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__go_managed_exc);
				return default(int);
			}
		}

		public unsafe int GetItemCount (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// An abstract invoke always dispatches virtually, because this wrapper has no Java
			// implementation of its own to fall back on.
			return _members_com_devexpress_mivafen_providers_PickerDataProvider.InstanceMethods.InvokeAbstractInt32Method ("getItemCount.(I)I", this, __args);
		}

		static Delegate? cb_getItemIndex_GetItemIndex_I_I;
#pragma warning disable 0169
		static int n_GetItemIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Android.Grid.Providers.IPickerDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IPickerDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetItemIndex (p0);
		}
#pragma warning restore 0169

		[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
		static int n_GetItemIndex_I_mm_wrapper (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				return n_GetItemIndex_I (jnienv, native__this, p0);
			} catch (global::System.Exception __go_managed_exc) {
				IntPtr __jnienv = jnienv;

				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__go_managed_exc);
				// As with `getItemCount`, a managed exception yields 0 here, which Java reads as
				// an ordinary index.
				return default(int);
			}
		}

		public unsafe int GetItemIndex (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members_com_devexpress_mivafen_providers_PickerDataProvider.InstanceMethods.InvokeAbstractInt32Method ("getItemIndex.(I)I", this, __args);
		}

		static Delegate? cb_getText_GetText_II_Ljava_lang_String_;
#pragma warning disable 0169
		static IntPtr n_GetText_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::DevExpress.Android.Grid.Providers.IPickerDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IPickerDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string is copied into a new Java string whose local reference is handed
			// back to the Java caller.
			return JNIEnv.NewString (__this.GetText (p0, p1));
		}
#pragma warning restore 0169

		[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
		static IntPtr n_GetText_II_mm_wrapper (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				return n_GetText_II (jnienv, native__this, p0, p1);
			} catch (global::System.Exception __go_managed_exc) {
				IntPtr __jnienv = jnienv;

				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__go_managed_exc);
				// A zero handle reaches Java as a null string.
				return default(IntPtr);
			}
		}

		public unsafe string? GetText (int p0, int p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members_com_devexpress_mivafen_providers_PickerDataProvider.InstanceMethods.InvokeAbstractObjectMethod ("getText.(II)Ljava/lang/String;", this, __args);
			// `TransferLocalRef` lets `GetString` copy the text and then delete the returned local
			// reference; a zero handle gives null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setItemIndex_SetItemIndex_II_Ljava_lang_String_;
#pragma warning disable 0169
		static IntPtr n_SetItemIndex_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::DevExpress.Android.Grid.Providers.IPickerDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IPickerDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SetItemIndex (p0, p1));
		}
#pragma warning restore 0169

		[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
		static IntPtr n_SetItemIndex_II_mm_wrapper (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				return n_SetItemIndex_II (jnienv, native__this, p0, p1);
			} catch (global::System.Exception __go_managed_exc) {
				IntPtr __jnienv = jnienv;

				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__go_managed_exc);
				return default(IntPtr);
			}
		}

		/// <summary>
		/// Despite its name, this method returns a string: it sends two ints to Java's
		/// `setItemIndex` and converts the Java string result in the same way as `GetText`.
		/// </summary>
		public unsafe string? SetItemIndex (int p0, int p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members_com_devexpress_mivafen_providers_PickerDataProvider.InstanceMethods.InvokeAbstractObjectMethod ("setItemIndex.(II)Ljava/lang/String;", this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
