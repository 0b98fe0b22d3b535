/*
 * Exposes a Java horizontal swipe-items layout to managed code as a sealed subclass of
 * SwipeItemsLayout. Every member goes through the static _members table. The constructor asks Java
 * to create the instance and binds its handle to this wrapper, while IsVertical, GetSize and the
 * two layout methods call the Java methods of the same names, looked up by name and JNI
 * descriptor, on that handle. Managed arguments travel as their Java handles, with null sent as a
 * null Java reference, and each argument is kept alive until its call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Swipes {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='HorizontalSwipeItemsLayout']"
	[global::Android.Runtime.Register ("com/devexpress/dxlistview/swipes/HorizontalSwipeItemsLayout", DoNotGenerateAcw=true)]
	public sealed class HorizontalSwipeItemsLayout : global::DevExpress.Android.CollectionView.Swipes.SwipeItemsLayout {

	/// <summary>
	/// Hides the base class_ref with the JNI class reference of this type's own Java class, read
	/// from _members rather than from the parent's table.
	/// </summary>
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
	/// Wraps a Java object that already exists; transfer says whether this wrapper takes over the
	/// passed JNI reference or leaves it with the caller.
	/// </summary>
	internal HorizontalSwipeItemsLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='HorizontalSwipeItemsLayout']/constructor[@name='HorizontalSwipeItemsLayout' and count(parameter)=3 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='com.devexpress.dxlistview.swipes.DXSwipeItemsViewAdapter'] and parameter[3][@type='com.devexpress.dxlistview.swipes.DXSwipeGroup']]"
	[global::Android.Runtime.Register (".ctor", "(Landroid/view/ViewGroup;Lcom/devexpress/dxlistview/swipes/DXSwipeItemsViewAdapter;Lcom/devexpress/dxlistview/swipes/DXSwipeGroup;)V", "")]
	public unsafe HorizontalSwipeItemsLayout (global::Android.Views.ViewGroup owner, global::DevExpress.Android.CollectionView.Swipes.DXSwipeItemsViewAdapter viewAdapter, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup swipeGroup) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The base call leaves Handle at zero, so a non-zero Handle here means the Java object
		// already exists, as when Java itself is creating this managed peer; returning avoids
		// creating a second Java object.
		if (Handle != IntPtr.Zero)
			return;

		try {
		// Three JNI argument slots on the stack, in the same order as the parameters in the
		// constructor's descriptor; a null argument becomes a null Java reference.
		JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((owner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) owner).Handle);
			__args [1] = new JniArgumentValue ((viewAdapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewAdapter).Handle);
			__args [2] = new JniArgumentValue ((swipeGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) swipeGroup).Handle);
			// StartCreateInstance creates or allocates the Java object for the runtime type of
			// this, SetHandle binds the returned local reference to this wrapper, and
			// FinishCreateInstance completes construction with the same descriptor and arguments;
			// the handle must be set before the finish step, which works on this.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/ViewGroup;Lcom/devexpress/dxlistview/swipes/DXSwipeItemsViewAdapter;Lcom/devexpress/dxlistview/swipes/DXSwipeGroup;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/ViewGroup;Lcom/devexpress/dxlistview/swipes/DXSwipeItemsViewAdapter;Lcom/devexpress/dxlistview/swipes/DXSwipeGroup;)V", this, __args);
		} finally {
			// Keeps the three argument wrappers reachable until the Java constructor has finished,
			// so their handles stay valid for the whole call, even when it throws.
			global::System.GC.KeepAlive (owner);
			global::System.GC.KeepAlive (viewAdapter);
			global::System.GC.KeepAlive (swipeGroup);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='HorizontalSwipeItemsLayout']/method[@name='isVertical' and count(parameter)=0]"
	public override unsafe bool IsVertical {
		// The JNI descriptor ()Z means no parameters and a boolean result; it must match the Java
		// method exactly for the lookup by name to succeed.
		[global::Android.Runtime.Register ("isVertical", "()Z", "")]
		get {
			const string __id = "isVertical.()Z";
			// Dispatches virtually to the Java isVertical on this object; there are no arguments,
			// hence null for the argument array.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='HorizontalSwipeItemsLayout']/method[@name='getSize' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
	[global::Android.Runtime.Register ("getSize", "(Landroid/graphics/Rect;)I", "")]
	protected override unsafe int GetSize (global::Android.Graphics.Rect frame)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The Rect is passed by its handle, so the Java method receives the same Rect object,
			// not a new one.
			__args [0] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
			const string __id = "getSize.(Landroid/graphics/Rect;)I";
			// Returns the int the Java getSize computes from frame, unchanged.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (frame);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='HorizontalSwipeItemsLayout']/method[@name='layoutFromEndToStart' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
	[global::Android.Runtime.Register ("layoutFromEndToStart", "(Landroid/graphics/Rect;)V", "")]
	protected override unsafe void LayoutFromEndToStart (global::Android.Graphics.Rect viewPort)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((viewPort == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewPort).Handle);
			const string __id = "layoutFromEndToStart.(Landroid/graphics/Rect;)V";
			// Runs the Java layoutFromEndToStart on this object with viewPort; nothing comes back,
			// so any effect of the layout stays on the Java side.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (viewPort);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='HorizontalSwipeItemsLayout']/method[@name='layoutFromStartToEnd' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
	[global::Android.Runtime.Register ("layoutFromStartToEnd", "(Landroid/graphics/Rect;)V", "")]
	protected override unsafe void LayoutFromStartToEnd (global::Android.Graphics.Rect viewPort)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((viewPort == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewPort).Handle);
			const string __id = "layoutFromStartToEnd.(Landroid/graphics/Rect;)V";
			// Same pattern as LayoutFromEndToStart, calling layoutFromStartToEnd instead; __id is
			// the Java method name followed by its JNI descriptor.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (viewPort);
		}
	}

	/// <summary>
	/// Peer-members table for this class, keyed by the Java class name. Every member above resolves
	/// its JNI class and method IDs through it, so this name has to match the one in the Register
	/// attribute.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/dxlistview/swipes/HorizontalSwipeItemsLayout", typeof (HorizontalSwipeItemsLayout));
	}
}
