/*
 * Gives .NET code a type for a Java class, with a no-argument constructor that creates the Java
 * object. Calls from .NET go through a peer table keyed by the Java class name, and a protected
 * constructor wraps an object that already exists in Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Navigation.Navigationdrawer {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer']/class[@name='StarSizeCalculator']"
	[global::Android.Runtime.Register ("com/devexpress/navigation/navigationdrawer/StarSizeCalculator", DoNotGenerateAcw=true)]
	public class StarSizeCalculator : global::Java.Lang.Object {
		/// <summary>
		/// Peer table mapping the Java class name to this type; handles, constructors and any
		/// member calls go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/navigationdrawer/StarSizeCalculator", typeof (StarSizeCalculator));

		internal static new IntPtr class_ref {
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
		/// Used when a Java object already exists; transfer says whether this wrapper owns the
		/// handle.
		/// </summary>
		protected StarSizeCalculator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer']/class[@name='StarSizeCalculator']/constructor[@name='StarSizeCalculator' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StarSizeCalculator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Skips creation when a handle already exists, such as when a subclass's construction
			// has already tied this object to a Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Allocates the Java object for the actual runtime type, so a subclass gets its own
			// Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle must be set before the Java constructor runs in FinishCreateInstance, so
			// calls made during construction can find this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
