/*
 * Receives viewDidUpdate calls from Java and turns each into one raise of the Handler field,
 * passing the stored sender and a new ItemsViewAdapterEventArgs built from the three arguments.
 * The constructor creates the matching Java peer object before storing the sender.
 */
using System;

namespace DevExpress.Android.CollectionView.Core {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='ItemsViewAdapterListener']"
	[global::Android.Runtime.Register ("mono/com/devexpress/dxlistview/core/ItemsViewAdapterListenerImplementor")]
	internal sealed class IItemsViewAdapterListenerImplementor : global::Java.Lang.Object, global::DevExpress.Android.CollectionView.Core.IItemsViewAdapterListener {
		object sender;

		/// <summary>
		/// If a Java peer is already attached it returns early; otherwise the no-argument Java
		/// constructor builds one and this object takes its local reference.
		/// </summary>
		public unsafe IItemsViewAdapterListenerImplementor (object sender) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='ItemsViewAdapterListener']/method[@name='viewDidUpdate' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		public  void ViewDidUpdate (global::Android.Views.View? p0, int p1, int p2)
		{
			// With no handler, the call is dropped silently; the local copy guards against the
			// field being cleared between the check and the call.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::DevExpress.Android.CollectionView.Core.ItemsViewAdapterEventArgs (p0, p1, p2));
		}

		public System.EventHandler<global::DevExpress.Android.CollectionView.Core.ItemsViewAdapterEventArgs>? Handler;

		internal static bool __IsEmpty (IItemsViewAdapterListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
