/*
 * Wraps a Java object that implements the CanSkipAction interface so .NET code can use it as
 * ICanSkipAction: Run calls the Java run method on the wrapped object and returns its boolean. In
 * reverse, the n_Run callback, reached through the delegate cached by GetRunHandler, lets Java
 * call Run on a managed implementation.
 */
using Android.Runtime;

namespace DevExpress.Android.CollectionView.Core {
	[global::Android.Runtime.Register ("com/devexpress/dxlistview/core/CanSkipAction", DoNotGenerateAcw=true)]
	internal class ICanSkipActionInvoker : global::Java.Lang.Object, global::DevExpress.Android.CollectionView.Core.ICanSkipAction {
		/// <summary>
		/// Member lookup table for the Java interface, used to find run by name and signature.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members_com_devexpress_dxlistview_core_CanSkipAction = new XAPeerMembers ("com/devexpress/dxlistview/core/CanSkipAction", typeof (ICanSkipActionInvoker));

		static nint java_class_ref {
			get {
				return _members_com_devexpress_dxlistview_core_CanSkipAction.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members_com_devexpress_dxlistview_core_CanSkipAction;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members_com_devexpress_dxlistview_core_CanSkipAction.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_devexpress_dxlistview_core_CanSkipAction.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java reference; this type never creates a Java object itself.
		/// </summary>
		public ICanSkipActionInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Delegate for Java calls to run, created on first request and then reused.
		/// </summary>
		static global::System.Delegate? cb_run_Run_Z;
		static global::System.Delegate GetRunHandler ()
		{
			if (cb_run_Run_Z == null)
				cb_run_Run_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Run);
			return cb_run_Run_Z;
		}

		/// <summary>
		/// Resolves the caller as the interface rather than this class, so any managed implementer
		/// of ICanSkipAction can answer.
		/// </summary>
		static bool n_Run (nint jnienv, nint native__this)
			=> global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.ICanSkipAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Run ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='CanSkipAction']/method[@name='run' and count(parameter)=0]"
		public unsafe bool Run ()
		{
			const string __id = "run.()Z";
			try {
				// Calls run through the interface method, whatever concrete Java class the wrapped
				// object has.
				var __rm = _members_com_devexpress_dxlistview_core_CanSkipAction.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}
}
