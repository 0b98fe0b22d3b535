/*
 * Managed wrapper for the Java view class com/devexpress/mivafen/views/SwipeActionButton, a View
 * subclass with no bound members. It also holds an empty nested interface mapped to the Java
 * SwipeActionButton$OnTapListener, so objects of that Java type can pass through .NET as
 * IJavaObject and IJavaPeerable.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Views {
	[global::Android.Runtime.Register ("com/devexpress/mivafen/views/SwipeActionButton", DoNotGenerateAcw=true)]
	public class SwipeActionButton : global::Android.Views.View {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/mivafen/views/SwipeActionButton", typeof (SwipeActionButton));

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
			// ThresholdClass and ThresholdType let the binding runtime tell this exact type from a
			// managed subclass when it chooses between direct and virtual Java calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by the runtime to wrap an existing Java button; transfer decides who releases the
		/// JNI reference.
		/// </summary>
		protected SwipeActionButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("com/devexpress/mivafen/views/SwipeActionButton$OnTapListener", DoNotGenerateAcw=true)]
		public partial interface IOnTapListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		}
	}
}
