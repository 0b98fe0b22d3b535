/*
 * Bridges the Java DXSwipeOptionsProvider interface, which has a single boolean property, in both
 * directions. Managed reads of IsHorizontalListView invoke the Java isHorizontalListView on the
 * wrapped object, while GetIsHorizontalListViewHandler supplies the delegate for calls from Java,
 * which n_IsHorizontalListView answers from a managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Swipes {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/interface[@name='DXSwipeOptionsProvider']"
	[Register ("com/devexpress/dxlistview/swipes/DXSwipeOptionsProvider", DoNotGenerateAcw=true)]
	internal class IDXSwipeOptionsProviderInvoker : global::Java.Lang.Object, global::DevExpress.Android.CollectionView.Swipes.IDXSwipeOptionsProvider {

	/// <summary>
	/// Peer-members table for the Java interface; the property getter resolves isHorizontalListView
	/// through it.
	/// </summary>
	static readonly JniPeerMembers _members_com_devexpress_dxlistview_swipes_DXSwipeOptionsProvider =  new XAPeerMembers ("com/devexpress/dxlistview/swipes/DXSwipeOptionsProvider", typeof (IDXSwipeOptionsProviderInvoker));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members_com_devexpress_dxlistview_swipes_DXSwipeOptionsProvider; }
	}

	static IntPtr java_class_ref {
		get { return _members_com_devexpress_dxlistview_swipes_DXSwipeOptionsProvider.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members_com_devexpress_dxlistview_swipes_DXSwipeOptionsProvider.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members_com_devexpress_dxlistview_swipes_DXSwipeOptionsProvider.ManagedPeerType; }
	}

	public IDXSwipeOptionsProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	static Delegate? cb_isHorizontalListView_IsHorizontalListView_Z;

	/// <summary>
	/// Creates the delegate on first request and caches it in the static field, so later requests
	/// get the same delegate. JNINativeWrapper.CreateDelegate wraps n_IsHorizontalListView for
	/// calls arriving from Java.
	/// </summary>
	static Delegate GetIsHorizontalListViewHandler ()
	{
		if (cb_isHorizontalListView_IsHorizontalListView_Z == null)
			cb_isHorizontalListView_IsHorizontalListView_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsHorizontalListView);
		return cb_isHorizontalListView_IsHorizontalListView_Z;
	}

	/// <summary>
	/// Resolves the calling Java object to its managed implementation without taking over the
	/// reference, then reads the property; the bool goes back as a JNI boolean.
	/// </summary>
	static bool n_IsHorizontalListView (IntPtr jnienv, IntPtr native__this)
	{
		global::DevExpress.Android.CollectionView.Swipes.IDXSwipeOptionsProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.IDXSwipeOptionsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsHorizontalListView;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/interface[@name='DXSwipeOptionsProvider']/method[@name='isHorizontalListView' and count(parameter)=0]"
	public unsafe bool IsHorizontalListView {
		get {
			const string __id = "isHorizontalListView.()Z";
			// Descriptor ()Z: no arguments and a boolean result, so null is passed for the
			// argument array.
			return _members_com_devexpress_dxlistview_swipes_DXSwipeOptionsProvider.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}
	}

	}
}
