/*
 * Lets .NET code call the Java swipe types of a list view library, and lets Java call .NET code
 * that implements them. Each invoker class wraps an existing Java object that implements an
 * interface. Its public methods go from managed code into Java: they pack the arguments into a
 * JniArgumentValue array on the stack, then call the Java member named by a "name.signature"
 * string through one static JniPeerMembers table per class. Its static n_ methods go the other
 * way: they turn raw JNI handles into managed objects and call the managed interface member.
 * IRecycleListenerImplementor is a Java peer that turns each recycleItem call into a .NET event.
 * MotionDirection reads Java enum constants from Java static fields, and SwipeItemContainerView
 * forwards its properties to Java getter and setter calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Swipes
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/interface[@name='IInnerItemExtractor']"
	[global::Android.Runtime.Register ("com/devexpress/dxlistview/swipes/IInnerItemExtractor", DoNotGenerateAcw=true)]
	internal class IInnerItemExtractorInvoker : global::Java.Lang.Object, global::DevExpress.Android.CollectionView.Swipes.IInnerItemExtractor
	{

		/// <summary>
		/// One member table for the Java interface, shared by every instance of this invoker. It
		/// finds the Java class by this JNI name and looks up methods by the id strings used below,
		/// so a name or signature that does not match Java shows up only when that call runs.
		/// </summary>
		static readonly JniPeerMembers _members_com_devexpress_dxlistview_swipes_IInnerItemExtractor = new XAPeerMembers ("com/devexpress/dxlistview/swipes/IInnerItemExtractor", typeof (IInnerItemExtractorInvoker));

		/// <summary>
		/// Raw JNI handle of the same Java class that ThresholdClass returns, read from the shared
		/// member table.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_com_devexpress_dxlistview_swipes_IInnerItemExtractor.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// These hidden members are runtime plumbing. The two attributes keep them out of the
		/// debugger's variable views and out of editor completion lists.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Java.Lang.Object uses this table for member lookups on this instance, so it has to
			// return this interface's table and not the base class's.
			get { return _members_com_devexpress_dxlistview_swipes_IInnerItemExtractor; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType give the Java class and managed type that the
			// runtime checks on this object when it resolves and dispatches calls on it.
			get { return _members_com_devexpress_dxlistview_swipes_IInnerItemExtractor.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_devexpress_dxlistview_swipes_IInnerItemExtractor.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. transfer says whether
		/// this wrapper takes over the given JNI reference (TransferLocalRef) or leaves it with the
		/// caller (DoNotTransfer).
		/// </summary>
		public IInnerItemExtractorInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Holds the delegate for the Java-to-managed extractContainerLayout callback once it has
		/// been built.
		/// </summary>
		static Delegate cb_extractContainerLayout_ExtractContainerLayout_Landroid_view_View__Lcom_devexpress_dxlistview_layouts_ItemContainerLayout_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that the runtime registers as the native body of
		/// extractContainerLayout. Because of the null check, the first request builds it from
		/// n_ExtractContainerLayout_Landroid_view_View_ and every later request returns that same
		/// delegate.
		/// </summary>
		static Delegate GetExtractContainerLayout_Landroid_view_View_Handler ()
		{
			if (cb_extractContainerLayout_ExtractContainerLayout_Landroid_view_View__Lcom_devexpress_dxlistview_layouts_ItemContainerLayout_ == null)
				cb_extractContainerLayout_ExtractContainerLayout_Landroid_view_View__Lcom_devexpress_dxlistview_layouts_ItemContainerLayout_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ExtractContainerLayout_Landroid_view_View_);
			return cb_extractContainerLayout_ExtractContainerLayout_Landroid_view_View__Lcom_devexpress_dxlistview_layouts_ItemContainerLayout_;
		}

		/// <summary>
		/// Entry point when Java calls extractContainerLayout on a managed implementation. Both
		/// incoming handles are looked up with DoNotTransfer because Java still owns those
		/// references. The managed result goes back as a new local reference.
		/// </summary>
		static IntPtr n_ExtractContainerLayout_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_container)
		{
			// Finds the managed object that is bound to the Java "this". The ! only silences the
			// nullable warning and does not check anything.
			global::DevExpress.Android.CollectionView.Swipes.IInnerItemExtractor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.IInnerItemExtractor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View container = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_container, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The call goes to whatever managed class implements the interface, not to the
			// invoker's own Java-bound method.
			var __ret = __this.ExtractContainerLayout (container);
			// Java receives this as the return value of its native method, so the reference has to
			// be a local one that Java can take over.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed-to-Java direction. It sends the container's handle, or zero when container is
		/// null, and invokes the Java method through virtual dispatch on the wrapped object. It
		/// then wraps the local reference that comes back.
		/// </summary>
		public unsafe global::DevExpress.Android.CollectionView.Layouts.ItemContainerLayout ExtractContainerLayout (global::Android.Views.View? container)
		{
			try {
				// The number of slots must match the number of parameters in the signature string,
				// which here is one View.
				var __args = stackalloc JniArgumentValue [1];
				// A zero handle reaches Java as null.
				__args [0] = new JniArgumentValue ((container == null) ? IntPtr.Zero : ((global::Java.Lang.Object) container).Handle);
				// The id is the Java method name, a dot, then its JNI signature. Both must match
				// the Java interface exactly, or the lookup fails at run time.
				var __rm = _members_com_devexpress_dxlistview_swipes_IInnerItemExtractor.InstanceMethods.InvokeAbstractObjectMethod ("extractContainerLayout.(Landroid/view/View;)Lcom/devexpress/dxlistview/layouts/ItemContainerLayout;", this, __args);
				// TransferLocalRef makes the new wrapper own the returned local reference and
				// release it. The ! does not change the value, so a null from Java is still
				// returned as null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ItemContainerLayout> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps container reachable until the Java call has returned. Until then the raw
				// handle in __args is the only other use of it, and the garbage collector could
				// otherwise collect the wrapper and release its Java reference during the call.
				GC.KeepAlive (container);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='RecycleListener']"
	[global::Android.Runtime.Register ("com/devexpress/dxlistview/swipes/RecycleListener", DoNotGenerateAcw=true)]
	internal class IRecycleListenerInvoker : global::Java.Lang.Object, global::DevExpress.Android.CollectionView.Swipes.IRecycleListener
	{

		/// <summary>
		/// Member table for the Java type RecycleListener. Every RecycleItem call made through this
		/// invoker resolves recycleItem through it.
		/// </summary>
		static readonly JniPeerMembers _members_com_devexpress_dxlistview_swipes_RecycleListener = new XAPeerMembers ("com/devexpress/dxlistview/swipes/RecycleListener", typeof (IRecycleListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members_com_devexpress_dxlistview_swipes_RecycleListener.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_devexpress_dxlistview_swipes_RecycleListener; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_devexpress_dxlistview_swipes_RecycleListener.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_devexpress_dxlistview_swipes_RecycleListener.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java listener object; the ownership rule is the same as in the other
		/// invoker constructors.
		/// </summary>
		public IRecycleListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate cb_recycleItem_RecycleItem_Lcom_devexpress_dxlistview_layouts_LayoutElement__V;
#pragma warning disable 0169
		/// <summary>
		/// Entry point that Java calls directly with the C calling convention. It first waits for
		/// any GC bridge processing in progress, so that references shared between the Java and
		/// managed heaps are consistent before it touches them. It then runs the real handler.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly (CallConvs = new global::System.Type[] { typeof (global::System.Runtime.CompilerServices.CallConvCdecl) })]
		static void n_RecycleItem_Lcom_devexpress_dxlistview_layouts_LayoutElement__mm_wrapper (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_item)
		{
			// Without this wait the handler could run while the runtime is still syncing its Java
			// and managed object graphs after a collection.
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_RecycleItem_Lcom_devexpress_dxlistview_layouts_LayoutElement_ (jnienv, native__this, native_item);
			} catch (global::System.Exception __e) {
				// An exception cannot unwind through native Java frames, so it is handed to the
				// runtime's unhandled-exception path and the method returns normally.
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (jnienv, __e);
			}
		}

		/// <summary>
		/// Resolves this and item from handles that Java still owns, then calls RecycleItem. The !
		/// on item only silences the nullable warning, so a null item from Java reaches the
		/// implementation as null.
		/// </summary>
		static void n_RecycleItem_Lcom_devexpress_dxlistview_layouts_LayoutElement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::DevExpress.Android.CollectionView.Swipes.IRecycleListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.IRecycleListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.CollectionView.Layouts.LayoutElement? item = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.LayoutElement> (native_item, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RecycleItem (item!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed-to-Java direction for recycleItem. A null item is sent as a zero handle, and the
		/// void call has no result to wrap.
		/// </summary>
		public unsafe void RecycleItem (global::DevExpress.Android.CollectionView.Layouts.LayoutElement? item)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				_members_com_devexpress_dxlistview_swipes_RecycleListener.InstanceMethods.InvokeAbstractVoidMethod ("recycleItem.(Lcom/devexpress/dxlistview/layouts/LayoutElement;)V", this, __args);
			} finally {
				// Keeps item alive until Java has finished with its handle.
				GC.KeepAlive (item);
			}
		}

	}

	/// <summary>
	/// Event data passed to Handler when the implementor receives recycleItem. Item is set once in
	/// the constructor and has no setter.
	/// </summary>
	public class RecycleEventArgs : global::System.EventArgs
	{

		global::DevExpress.Android.CollectionView.Layouts.LayoutElement item;
		public RecycleEventArgs (global::DevExpress.Android.CollectionView.Layouts.LayoutElement item) : base ()
		{
			this.item = item;
		}

		public global::DevExpress.Android.CollectionView.Layouts.LayoutElement Item {
			get { return this.item; }
		}
	}

	/// <summary>
	/// Java peer class registered under its own mono/... name. Java holds this object as its
	/// RecycleListener, and each recycleItem call it makes is turned into a call to Handler with
	/// the stored sender.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/devexpress/dxlistview/swipes/RecycleListenerImplementor")]
	internal sealed class IRecycleListenerImplementor : global::Java.Lang.Object, global::DevExpress.Android.CollectionView.Swipes.IRecycleListener
	{
		/// <summary>
		/// The base call binds no Java object yet. If Handle is already set, the Java object exists
		/// and is bound to this wrapper, so the method returns early and sender is not assigned.
		/// </summary>
		public unsafe IRecycleListenerImplementor (object sender)
			: base (
				global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Creation runs in two steps around SetHandle. StartCreateInstance makes the Java
			// object, SetHandle binds it to this wrapper and takes over its local reference, and
			// FinishCreateInstance completes the no-argument constructor. By the time construction
			// finishes, Java already maps to this managed object.
			global::Java.Interop.JniObjectReference peerReference = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			// From here on, sender is passed as the sender argument of every event this listener
			// raises.
			this.sender = sender;
		}



		/// <summary>
		/// Object reported as the sender of each RecycleEventArgs event.
		/// </summary>
		object sender;

		/// <summary>
		/// Public delegate field. It is combined and removed directly by whoever owns the listener.
		/// While it is null, RecycleItem does nothing and __IsEmpty returns true.
		/// </summary>
		public EventHandler<global::DevExpress.Android.CollectionView.Swipes.RecycleEventArgs> Handler;

		/// <summary>
		/// Called when Java calls recycleItem. It raises Handler once with a new RecycleEventArgs
		/// that wraps item.
		/// </summary>
		public void RecycleItem (global::DevExpress.Android.CollectionView.Layouts.LayoutElement item)
		{
			// Copying to a local means a Handler cleared after the null check is still not null at
			// the call, so a concurrent removal cannot cause a NullReferenceException.
			EventHandler<global::DevExpress.Android.CollectionView.Swipes.RecycleEventArgs>? handler = this.Handler;
			if (handler != null)
				handler (this.sender, new global::DevExpress.Android.CollectionView.Swipes.RecycleEventArgs (item));
		}
		/// <summary>
		/// Returns true exactly when no delegate is attached to Handler, meaning a recycleItem call
		/// would be dropped. Passing a null value throws, because value is dereferenced.
		/// </summary>
		internal static bool __IsEmpty (IRecycleListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	[global::Android.Runtime.Register ("com/devexpress/dxlistview/swipes/SwipeViewListener", DoNotGenerateAcw=true)]
	internal class ISwipeViewListenerInvoker : global::Java.Lang.Object, global::DevExpress.Android.CollectionView.Swipes.ISwipeViewListener
	{

		/// <summary>
		/// Member table for the Java type SwipeViewListener, shared by the RaiseItemTapImmediately
		/// and SwipeItemTap calls below.
		/// </summary>
		static readonly JniPeerMembers _members_com_devexpress_dxlistview_swipes_SwipeViewListener = new XAPeerMembers ("com/devexpress/dxlistview/swipes/SwipeViewListener", typeof (ISwipeViewListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members_com_devexpress_dxlistview_swipes_SwipeViewListener.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_devexpress_dxlistview_swipes_SwipeViewListener; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_devexpress_dxlistview_swipes_SwipeViewListener.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_devexpress_dxlistview_swipes_SwipeViewListener.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java SwipeViewListener; the ownership rule is the same as in the other
		/// invoker constructors.
		/// </summary>
		public ISwipeViewListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate cb_getRaiseItemTapImmediately_GetRaiseItemTapImmediately_Z;
#pragma warning disable 0169
		/// <summary>
		/// A JNI boolean is one byte, so the managed bool becomes 1 for true and 0 for false. If
		/// the handler throws, the exception is reported to the runtime and Java gets 0, which
		/// reads as false.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly (CallConvs = new global::System.Type[] { typeof (global::System.Runtime.CompilerServices.CallConvCdecl) })]
		static byte n_GetRaiseItemTapImmediately_mm_wrapper (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				return n_GetRaiseItemTapImmediately (jnienv, native__this) ? (byte) 1 : (byte) 0;
			} catch (global::System.Exception __e) {
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (jnienv, __e);
				return 0;
			}
		}

		/// <summary>
		/// Reads RaiseItemTapImmediately on the managed implementation behind the Java "this". The
		/// handle is not owned here, hence DoNotTransfer.
		/// </summary>
		static bool n_GetRaiseItemTapImmediately (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.CollectionView.Swipes.ISwipeViewListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.ISwipeViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.RaiseItemTapImmediately;
		}
#pragma warning restore 0169

		/// <summary>
		/// Every read calls the Java getter again with no arguments (null args). No value is cached
		/// on the managed side.
		/// </summary>
		public unsafe bool RaiseItemTapImmediately {
			get {
				const string __id = "getRaiseItemTapImmediately.()Z";
				return _members_com_devexpress_dxlistview_swipes_SwipeViewListener.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		static Delegate cb_swipeItemTap_SwipeItemTap_IILcom_devexpress_dxlistview_swipes_DXSwipeGroup__V;
#pragma warning disable 0169
		/// <summary>
		/// Entry point for Java's swipeItemTap. The two ints arrive as plain values and only the
		/// DXSwipeGroup comes as a handle. As with recycleItem, exceptions are reported to the
		/// runtime instead of crossing into Java.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly (CallConvs = new global::System.Type[] { typeof (global::System.Runtime.CompilerServices.CallConvCdecl) })]
		static void n_SwipeItemTap_IILcom_devexpress_dxlistview_swipes_DXSwipeGroup__mm_wrapper (System.IntPtr jnienv, System.IntPtr native__this, int p0, int p1, System.IntPtr native_p2)
		{
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_SwipeItemTap_IILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ (jnienv, native__this, p0, p1, native_p2);
			} catch (global::System.Exception __e) {
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (jnienv, __e);
			}
		}

		/// <summary>
		/// Resolves the DXSwipeGroup handle without taking ownership. The ! does not change the
		/// value, so a null group reaches SwipeItemTap as null.
		/// </summary>
		static void n_SwipeItemTap_IILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::DevExpress.Android.CollectionView.Swipes.ISwipeViewListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.ISwipeViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? p2 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SwipeItemTap (p0, p1, p2!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed-to-Java swipeItemTap. The ints are copied into their slots by value. Only p2 is
		/// an object, so only p2 needs a null check and KeepAlive.
		/// </summary>
		public unsafe void SwipeItemTap (int p0, int p1, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? p2)
		{
			try {
				// Slot order must follow the signature "(IILcom/...;)V": p0 first, then p1, then
				// p2.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members_com_devexpress_dxlistview_swipes_SwipeViewListener.InstanceMethods.InvokeAbstractVoidMethod ("swipeItemTap.(IILcom/devexpress/dxlistview/swipes/DXSwipeGroup;)V", this, __args);
			} finally {
				GC.KeepAlive (p2);
			}
		}

	}

	/// <summary>
	///   <para>Contains constant values that specify swipe item motion directions.</para>
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='MotionDirection']"
	[global::Android.Runtime.Register ("com/devexpress/dxlistview/swipes/MotionDirection", DoNotGenerateAcw=true)]
	public sealed class MotionDirection : global::Java.Lang.Enum
	{

			/// <summary>
			/// Member table for the Java MotionDirection enum class. Every constant, Entries,
			/// ValueOf and Values lookup below goes through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxlistview/swipes/MotionDirection", typeof (MotionDirection));
			/// <summary>
			/// new hides the class_ref of the base class, so code that asks this type for its Java
			/// class gets MotionDirection and not java.lang.Enum.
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
		/// Internal, so managed code cannot create values. Instances only ever wrap Java constants
		/// that the runtime hands back.
		/// </summary>
		internal MotionDirection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		///   <para>Designates that the item's content moves vertically from bottom to top.</para>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='MotionDirection']/field[@name='BottomToTop']"
		[Register ("BottomToTop")]
		public static global::DevExpress.Android.CollectionView.Swipes.MotionDirection BottomToTop {
			// Each read fetches the Java static field again and wraps the returned local
			// reference. No constant is held on the managed side.
			get {
				// The id is the field name, a dot, then the field's JNI type descriptor, and both
				// must match the Java field.
				const string __id = "BottomToTop.Lcom/devexpress/dxlistview/swipes/MotionDirection;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef makes the wrapper own and release the local reference returned
				// by the field read.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.MotionDirection> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		///   <para>Designates that the item's content moves horizontally from left to right.</para>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='MotionDirection']/field[@name='LeftToRight']"
		[Register ("LeftToRight")]
		public static global::DevExpress.Android.CollectionView.Swipes.MotionDirection LeftToRight {
			// Same lookup as BottomToTop, applied to the LeftToRight field.
			get {
				const string __id = "LeftToRight.Lcom/devexpress/dxlistview/swipes/MotionDirection;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.MotionDirection> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		///   <para>Designates that no direction is applied.</para>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='MotionDirection']/field[@name='None']"
		[Register ("None")]
		public static global::DevExpress.Android.CollectionView.Swipes.MotionDirection None {
			// Same lookup, applied to the None field.
			get {
				const string __id = "None.Lcom/devexpress/dxlistview/swipes/MotionDirection;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.MotionDirection> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		///   <para>Designates that the item's content moves horizontally from right to left.</para>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='MotionDirection']/field[@name='RightToLeft']"
		[Register ("RightToLeft")]
		public static global::DevExpress.Android.CollectionView.Swipes.MotionDirection RightToLeft {
			// Same lookup, applied to the RightToLeft field.
			get {
				const string __id = "RightToLeft.Lcom/devexpress/dxlistview/swipes/MotionDirection;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.MotionDirection> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		///   <para>Designates that the item's content moves vertically from top to bottom.</para>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='MotionDirection']/field[@name='TopToBottom']"
		[Register ("TopToBottom")]
		public static global::DevExpress.Android.CollectionView.Swipes.MotionDirection TopToBottom {
			// Same lookup, applied to the TopToBottom field.
			get {
				const string __id = "TopToBottom.Lcom/devexpress/dxlistview/swipes/MotionDirection;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.MotionDirection> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Calls the static Java getEntries method, which returns the constants as a Kotlin
		/// EnumEntries list wrapped as IEnumEntries.
		/// </summary>
		public static unsafe global::Kotlin.Enums.IEnumEntries Entries {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='MotionDirection']/method[@name='getEntries' and count(parameter)=0]"
			[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
			get {
				const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
				// null arguments because getEntries takes no parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='MotionDirection']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/dxlistview/swipes/MotionDirection;", "")]
		public static unsafe global::DevExpress.Android.CollectionView.Swipes.MotionDirection ValueOf (string? value)
		{
			// Converts value into a new Java string local reference. The finally block deletes
			// that reference even if valueOf throws, and Java's valueOf throws for any name that
			// is not exactly one of the constant names.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/devexpress/dxlistview/swipes/MotionDirection;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The string handle is the only argument and fills the single slot.
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.MotionDirection> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Local references are limited per native frame, so this one is released as soon
				// as the call is done.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='MotionDirection']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/devexpress/dxlistview/swipes/MotionDirection;", "")]
		public static unsafe global::DevExpress.Android.CollectionView.Swipes.MotionDirection?[]? Values ()
		{
			// Calls the static Java values method and converts the Java array it returns into a
			// managed MotionDirection array. GetArray is given TransferLocalRef, so it takes over
			// the array's local reference.
			const string __id = "values.()[Lcom/devexpress/dxlistview/swipes/MotionDirection;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::DevExpress.Android.CollectionView.Swipes.MotionDirection?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.CollectionView.Swipes.MotionDirection));
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='SwipeItemContainerView']"
	[global::Android.Runtime.Register ("com/devexpress/dxlistview/swipes/SwipeItemContainerView", DoNotGenerateAcw=true)]
	public sealed class SwipeItemContainerView : global::Android.Views.ViewGroup
	{

			/// <summary>
			/// Member table for the Java SwipeItemContainerView view class. Every property and
			/// method of the wrapper below resolves through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxlistview/swipes/SwipeItemContainerView", typeof (SwipeItemContainerView));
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
		/// Internal wrapping constructor, used when the runtime receives an existing Java view of
		/// this class.
		/// </summary>
		internal SwipeItemContainerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='SwipeItemContainerView']/constructor[@name='SwipeItemContainerView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe SwipeItemContainerView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java view exists and is bound to this
			// wrapper, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Creation runs in two steps with the Context argument in both. SetHandle binds
				// the new Java object to this wrapper and takes over its local reference before
				// FinishCreateInstance completes the constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context alive until the Java constructor has used its handle.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// The getter and setter call getAnchor and setAnchor nonvirtually, so the Java method
		/// declared on SwipeItemContainerView runs even if a Java subclass overrides it.
		/// </summary>
		public unsafe global::DevExpress.Android.CollectionView.Swipes.DXSwipeItemAnchor Anchor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='SwipeItemContainerView']/method[@name='getAnchor' and count(parameter)=0]"
			[Register ("getAnchor", "()Lcom/devexpress/dxlistview/swipes/DXSwipeItemAnchor;", "")]
			get {
				const string __id = "getAnchor.()Lcom/devexpress/dxlistview/swipes/DXSwipeItemAnchor;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The ! does not change the value, so a null anchor from Java is still returned as
				// null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.DXSwipeItemAnchor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='SwipeItemContainerView']/method[@name='setAnchor' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxlistview.swipes.DXSwipeItemAnchor']]"
			[Register ("setAnchor", "(Lcom/devexpress/dxlistview/swipes/DXSwipeItemAnchor;)V", "")]
			set {
				const string __id = "setAnchor.(Lcom/devexpress/dxlistview/swipes/DXSwipeItemAnchor;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Assigning null sends a zero handle, which setAnchor receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Forwards the int to Java's getter and setter unchanged. The managed side applies no
		/// range check.
		/// </summary>
		public unsafe int SwipeItemSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='SwipeItemContainerView']/method[@name='getSwipeItemSize' and count(parameter)=0]"
			[Register ("getSwipeItemSize", "()I", "")]
			get {
				const string __id = "getSwipeItemSize.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='SwipeItemContainerView']/method[@name='setSwipeItemSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setSwipeItemSize", "(I)V", "")]
			set {
				const string __id = "setSwipeItemSize.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Nullable in both directions. The getter has no !, and a null value is sent to
		/// setSwipeItemView as a zero handle.
		/// </summary>
		public unsafe global::Android.Views.View? SwipeItemView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='SwipeItemContainerView']/method[@name='getSwipeItemView' and count(parameter)=0]"
			[Register ("getSwipeItemView", "()Landroid/view/View;", "")]
			get {
				const string __id = "getSwipeItemView.()Landroid/view/View;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='SwipeItemContainerView']/method[@name='setSwipeItemView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("setSwipeItemView", "(Landroid/view/View;)V", "")]
			set {
				const string __id = "setSwipeItemView.(Landroid/view/View;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the assigned view alive until Java has stored or used its handle.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Forwards the float to Java's getter and setter unchanged, with no clamping or rounding
		/// on the managed side.
		/// </summary>
		public unsafe float TranslationContentProgress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='SwipeItemContainerView']/method[@name='getTranslationContentProgress' and count(parameter)=0]"
			[Register ("getTranslationContentProgress", "()F", "")]
			get {
				const string __id = "getTranslationContentProgress.()F";
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='SwipeItemContainerView']/method[@name='setTranslationContentProgress' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setTranslationContentProgress", "(F)V", "")]
			set {
				const string __id = "setTranslationContentProgress.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='SwipeItemContainerView']/method[@name='onLayout' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("onLayout", "(ZIIII)V", "")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			const string __id = "onLayout.(ZIIII)V";
			// Slot order must match "(ZIIII)V": changed, then left, top, right and bottom.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (changed);
			__args [1] = new JniArgumentValue (l);
			__args [2] = new JniArgumentValue (t);
			__args [3] = new JniArgumentValue (r);
			__args [4] = new JniArgumentValue (b);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='SwipeItemContainerView.WhenMappings']"
		[global::Android.Runtime.Register ("com/devexpress/dxlistview/swipes/SwipeItemContainerView$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object
		{

				/// <summary>
				/// Member table for the nested Java class. The JNI name separates the outer and
				/// inner class with $, and the wrapper exposes only the plumbing members that the
				/// runtime needs.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxlistview/swipes/SwipeItemContainerView$WhenMappings", typeof (global::DevExpress.Android.CollectionView.Swipes.SwipeItemContainerView.WhenMappings));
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
			/// Internal wrapping constructor. Instances come only from the runtime wrapping Java
			/// objects of the nested class.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

	}
}
