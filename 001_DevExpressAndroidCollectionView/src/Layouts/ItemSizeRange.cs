/*
 * Wraps a Java object holding an integer minimum and maximum. MinValue and MaxValue read and write
 * the Java object's fields through JNI on every access, so no copy is kept on the managed side.
 * New instances come from the static Create factory, which passes three ints to Java; the only
 * constructor wraps an existing Java reference.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace DevExpress.Android.CollectionView.Layouts {
	[global::Android.Runtime.Register ("com/devexpress/dxlistview/layouts/ItemSizeRange", DoNotGenerateAcw = true)]
	public sealed class ItemSizeRange : Java.Lang.Object {

		[global::Android.Runtime.Register ("maxValue")]
		public int MaxValue {
			get {
				return _members.InstanceFields.GetInt32Value ("maxValue.I", this);
			}
			set {
				// Writes straight into the Java field; no check against MinValue is made here.
				_members.InstanceFields.SetValue ("maxValue.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("minValue")]
		public int MinValue {
			get {
				return _members.InstanceFields.GetInt32Value ("minValue.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("minValue.I", this, value);
			}
		}

		internal new static IntPtr class_ref { get { return _members.JniPeerType.PeerReference.Handle; } }
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

		internal ItemSizeRange(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Arguments go out in the order itemSize, minItemSize, maxItemSize; GetObject takes
		/// ownership of the returned local reference.
		/// </summary>
		[global::Android.Runtime.Register ("create", "(III)Lcom/devexpress/dxlistview/layouts/ItemSizeRange;", "")]
		public static unsafe global::DevExpress.Android.CollectionView.Layouts.ItemSizeRange Create (int itemSize, int minItemSize, int maxItemSize)
		{
			var __PARAMS = stackalloc Java.Interop.JniArgumentValue [3];
			__PARAMS [0] = new Java.Interop.JniArgumentValue (itemSize);
			__PARAMS [1] = new Java.Interop.JniArgumentValue (minItemSize);
			__PARAMS [2] = new Java.Interop.JniArgumentValue (maxItemSize);
			return Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ItemSizeRange> (_members.StaticMethods.InvokeObjectMethod ("create.(III)Lcom/devexpress/dxlistview/layouts/ItemSizeRange;", __PARAMS).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the field and static method ids that the members above look up by string.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxlistview/layouts/ItemSizeRange", typeof (ItemSizeRange));

	}
}
