/*
 * Wraps a Java swipe controller for grid rows so managed code can create it, read its swipe state,
 * pass it touch-down, touch-up and horizontal over-scroll input, and close, reset or relayout the
 * swipe. Each public member packs its arguments into JNI values and calls the Java method of the
 * same name through the shared _members table. Each paired static n_ method is the entry Java uses
 * to reach a managed override, and its Get...Handler method creates and caches that callback
 * delegate on first use. The Layout event is built on SetOnLayoutListener: adding a handler
 * creates or reuses an IOnLayoutListenerImplementor held through a weak reference, and removing
 * the last handler passes null to the Java setter.
 */
using System;

namespace DevExpress.Android.Grid.Layout {

	/// <summary>
	/// Register binds this managed type to the existing Java class. DoNotGenerateAcw tells the
	/// Android build not to emit a Java callable wrapper for it, because the Java class is supplied
	/// already.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/mivafen/layout/GridRowSwipeController", DoNotGenerateAcw=true)]
	public class GridRowSwipeController : global::Java.Lang.Object, global::DevExpress.Android.Grid.Views.SwipeActionButton.IOnTapListener {
		/// <summary>
		/// Caches the JNI class and method lookups for the Java class. Every constructor, property
		/// and method below routes its call through this table, and its ManagedPeerType links the
		/// Java class to this managed type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/mivafen/layout/GridRowSwipeController", typeof (GridRowSwipeController));
		
		/// <summary>
		/// The `new` modifier hides any inherited class_ref. The value is the JNI handle of the
		/// Java class, resolved through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this type's member table, so base-class calls resolve
		/// against the swipe controller's Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance's actual type with ThresholdType and ThresholdClass to
		/// decide how a call dispatches when a managed subclass overrides these members.
		/// </summary>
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
		/// Used by the runtime to wrap a Java instance that already exists; transfer states whether
		/// the wrapper takes ownership of the JNI reference it is given.
		/// </summary>
		protected GridRowSwipeController (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI signature lists the four constructor parameters in the same order as the C#
		/// parameters below, and it must match the Java constructor exactly.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/devexpress/mivafen/views/GridRowViewBase;Lcom/devexpress/mivafen/utils/providers/ViewPortWidthProvider;Lcom/devexpress/mivafen/utils/providers/SwipeProvider;Lcom/devexpress/mivafen/utils/SwipeActionsContainerCache;)V", "")]
		public unsafe GridRowSwipeController (global::DevExpress.Android.Grid.Views.GridRowViewBase rowView, global::DevExpress.Android.Grid.Utils.Providers.IViewPortWidthProvider viewPortWidthProvider, global::DevExpress.Android.Grid.Utils.Providers.ISwipeProvider swipeProvider, global::DevExpress.Android.Grid.Utils.SwipeActionsContainerCache swipeCache) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, for example when Java
			// created the object and the runtime is building its managed peer. Returning here
			// avoids creating a second Java object.
			if (Handle != global::System.IntPtr.Zero)
				return;
			
			try {
				// One slot per constructor parameter, in signature order. A null managed argument
				// is sent as a zero handle, which Java receives as null.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((rowView == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) rowView).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((viewPortWidthProvider == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) viewPortWidthProvider).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((swipeProvider == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) swipeProvider).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((swipeCache == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) swipeCache).Handle);
				// Passing this.GetType() lets a managed subclass be instantiated through its own
				// Java class. SetHandle with TransferLocalRef adopts the local reference that came
				// back. FinishCreateInstance then completes construction with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/mivafen/views/GridRowViewBase;Lcom/devexpress/mivafen/utils/providers/ViewPortWidthProvider;Lcom/devexpress/mivafen/utils/providers/SwipeProvider;Lcom/devexpress/mivafen/utils/SwipeActionsContainerCache;)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/mivafen/views/GridRowViewBase;Lcom/devexpress/mivafen/utils/providers/ViewPortWidthProvider;Lcom/devexpress/mivafen/utils/providers/SwipeProvider;Lcom/devexpress/mivafen/utils/SwipeActionsContainerCache;)V", this, __args);
			} finally {
				// The JNI call sees only raw handles. KeepAlive stops the garbage collector from
				// collecting these wrappers, and releasing their Java references, before the call
				// has finished.
				global::System.GC.KeepAlive (rowView);
				global::System.GC.KeepAlive (viewPortWidthProvider);
				global::System.GC.KeepAlive (swipeProvider);
				global::System.GC.KeepAlive (swipeCache);
			}
		}

#pragma warning disable 0169
		static Delegate cb_isAdditionalView_IsAdditionalView_Z;
		/// <summary>
		/// Named in the Register attribute below; the runtime calls it when binding Java's
		/// isAdditionalView to managed code.
		/// </summary>
		static Delegate GetIsAdditionalViewHandler ()
		{
			if (cb_isAdditionalView_IsAdditionalView_Z == null)
				cb_isAdditionalView_IsAdditionalView_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsAdditionalView));
			return cb_isAdditionalView_IsAdditionalView_Z;
		}

		/// <summary>
		/// Java-to-managed entry point. It looks up the managed peer for native__this without
		/// taking ownership of the reference, then reads the virtual property so any subclass
		/// override runs.
		/// </summary>
		static bool n_IsAdditionalView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Layout.GridRowSwipeController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAdditionalView;
		}

		public virtual unsafe bool IsAdditionalView {
			[global::Android.Runtime.Register ("isAdditionalView", "()Z", "GetIsAdditionalViewHandler")]
			get {
				// Method keys use the form "name.signature"; "()Z" means no parameters and a
				// boolean result.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isAdditionalView.()Z", this, null);
			}
		}
#pragma warning restore 0169

		static Delegate cb_getSwipeOffset_GetSwipeOffset_I;
		static Delegate GetGetSwipeOffsetHandler ()
		{
			if (cb_getSwipeOffset_GetSwipeOffset_I == null)
				cb_getSwipeOffset_GetSwipeOffset_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetSwipeOffset));
			return cb_getSwipeOffset_GetSwipeOffset_I;
		}

		/// <summary>
		/// Returns the int reported by the managed SwipeOffset, which could be a subclass override,
		/// back to Java.
		/// </summary>
		static int n_GetSwipeOffset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Layout.GridRowSwipeController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.SwipeOffset;
		}

		public virtual unsafe int SwipeOffset {
			[global::Android.Runtime.Register ("getSwipeOffset", "()I", "GetGetSwipeOffsetHandler")]
			get {
				// "()I" means no parameters and an int result, which is returned to the caller
				// unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getSwipeOffset.()I", this, null);
			}
		}

		static Delegate cb_closeSwipeContainer_CloseSwipeContainer_Z;
		static Delegate GetCloseSwipeContainerHandler ()
		{
			if (cb_closeSwipeContainer_CloseSwipeContainer_Z == null)
				cb_closeSwipeContainer_CloseSwipeContainer_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_CloseSwipeContainer));
			return cb_closeSwipeContainer_CloseSwipeContainer_Z;
		}

		/// <summary>
		/// Lets Java call a managed override of CloseSwipeContainer and receive its boolean result.
		/// </summary>
		static bool n_CloseSwipeContainer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Layout.GridRowSwipeController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.CloseSwipeContainer ();
		}

		[global::Android.Runtime.Register ("closeSwipeContainer", "()Z", "GetCloseSwipeContainerHandler")]
		public virtual unsafe bool CloseSwipeContainer ()
		{
			// The meaning of the boolean result is decided by the Java implementation; this
			// wrapper passes it through unchanged.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("closeSwipeContainer.()Z", this, null);
		}

		static Delegate cb_onActionDown_OnActionDown_V;
		static Delegate GetOnActionDownHandler ()
		{
			if (cb_onActionDown_OnActionDown_V == null)
				cb_onActionDown_OnActionDown_V = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnActionDown));
			return cb_onActionDown_OnActionDown_V;
		}

		/// <summary>
		/// Java entry point that reaches the managed OnActionDown, so a subclass can intercept the
		/// touch-down notification.
		/// </summary>
		static void n_OnActionDown (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Layout.GridRowSwipeController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnActionDown ();
		}

		[global::Android.Runtime.Register ("onActionDown", "()V", "GetOnActionDownHandler")]
		public virtual unsafe void OnActionDown ()
		{
			// Forwards the touch-down notification to Java with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onActionDown.()V", this, null);
		}

		static Delegate cb_onActionUp_OnActionUp_V;
		static Delegate GetOnActionUpHandler ()
		{
			if (cb_onActionUp_OnActionUp_V == null)
				cb_onActionUp_OnActionUp_V = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnActionUp));
			return cb_onActionUp_OnActionUp_V;
		}

		/// <summary>
		/// Java entry point that reaches the managed OnActionUp in the same way as n_OnActionDown.
		/// </summary>
		static void n_OnActionUp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Layout.GridRowSwipeController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnActionUp ();
		}

		[global::Android.Runtime.Register ("onActionUp", "()V", "GetOnActionUpHandler")]
		public virtual unsafe void OnActionUp ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onActionUp.()V", this, null);
		}

		static Delegate cb_onHorizontalOverScroll_OnHorizontalOverScroll_I_V;
		static Delegate GetOnHorizontalOverScroll_IHandler ()
		{
			if (cb_onHorizontalOverScroll_OnHorizontalOverScroll_I_V == null)
				cb_onHorizontalOverScroll_OnHorizontalOverScroll_I_V = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_OnHorizontalOverScroll_I));
			return cb_onHorizontalOverScroll_OnHorizontalOverScroll_I_V;
		}

		/// <summary>
		/// The int offset arrives from Java already unmarshalled and is passed straight to the
		/// virtual method.
		/// </summary>
		static void n_OnHorizontalOverScroll_I (IntPtr jnienv, IntPtr native__this, int offset)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Layout.GridRowSwipeController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnHorizontalOverScroll (offset);
		}

		[global::Android.Runtime.Register ("onHorizontalOverScroll", "(I)V", "GetOnHorizontalOverScroll_IHandler")]
		public virtual unsafe void OnHorizontalOverScroll (int offset)
		{
			// A single JNI slot carries offset by value, matching the "(I)V" signature.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (offset);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onHorizontalOverScroll.(I)V", this, __args);
		}

		static Delegate cb_onSwipeButtonTap_OnSwipeButtonTap_Lcom_devexpress_mivafen_views_SwipeActionButton__V;
		static Delegate GetOnSwipeButtonTap_Lcom_devexpress_mivafen_views_SwipeActionButton_Handler ()
		{
			if (cb_onSwipeButtonTap_OnSwipeButtonTap_Lcom_devexpress_mivafen_views_SwipeActionButton__V == null)
				cb_onSwipeButtonTap_OnSwipeButtonTap_Lcom_devexpress_mivafen_views_SwipeActionButton__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnSwipeButtonTap_Lcom_devexpress_mivafen_views_SwipeActionButton_));
			return cb_onSwipeButtonTap_OnSwipeButtonTap_Lcom_devexpress_mivafen_views_SwipeActionButton__V;
		}

		static void n_OnSwipeButtonTap_Lcom_devexpress_mivafen_views_SwipeActionButton_ (IntPtr jnienv, IntPtr native__this, IntPtr native_button)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Layout.GridRowSwipeController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Unlike __this, button is not forced non-null: if Java passes null, the managed
			// override receives null.
			var button = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Views.SwipeActionButton> (native_button, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnSwipeButtonTap (button);
		}

		/// <summary>
		/// Implements SwipeActionButton.IOnTapListener, so this controller can be registered as a
		/// tap listener on swipe action buttons.
		/// </summary>
		[global::Android.Runtime.Register ("onSwipeButtonTap", "(Lcom/devexpress/mivafen/views/SwipeActionButton;)V", "GetOnSwipeButtonTap_Lcom_devexpress_mivafen_views_SwipeActionButton_Handler")]
		public virtual unsafe void OnSwipeButtonTap (global::DevExpress.Android.Grid.Views.SwipeActionButton button)
		{
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null button is sent to Java as a zero handle.
				__args [0] = new global::Java.Interop.JniArgumentValue ((button == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) button).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onSwipeButtonTap.(Lcom/devexpress/mivafen/views/SwipeActionButton;)V", this, __args);
			} finally {
				// Keeps the managed button wrapper, and therefore its Java reference, alive until
				// the JNI call has returned.
				global::System.GC.KeepAlive (button);
			}
		}

		static Delegate cb_relayout_Relayout_V;
		static Delegate GetRelayoutHandler ()
		{
			if (cb_relayout_Relayout_V == null)
				cb_relayout_Relayout_V = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Relayout));
			return cb_relayout_Relayout_V;
		}

		/// <summary>
		/// Java entry point that reaches the managed Relayout.
		/// </summary>
		static void n_Relayout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Layout.GridRowSwipeController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Relayout ();
		}

		[global::Android.Runtime.Register ("relayout", "()V", "GetRelayoutHandler")]
		public virtual unsafe void Relayout ()
		{
			// Asks the Java controller to lay out the row again; it takes no arguments and returns
			// nothing.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("relayout.()V", this, null);
		}

		static Delegate cb_resetSwipe_ResetSwipe_V;
		static Delegate GetResetSwipeHandler ()
		{
			if (cb_resetSwipe_ResetSwipe_V == null)
				cb_resetSwipe_ResetSwipe_V = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_ResetSwipe));
			return cb_resetSwipe_ResetSwipe_V;
		}

		/// <summary>
		/// Java entry point that reaches the managed ResetSwipe.
		/// </summary>
		static void n_ResetSwipe (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Layout.GridRowSwipeController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.ResetSwipe ();
		}

		[global::Android.Runtime.Register ("resetSwipe", "()V", "GetResetSwipeHandler")]
		public virtual unsafe void ResetSwipe ()
		{
			// Calls Java resetSwipe with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("resetSwipe.()V", this, null);
		}

		static Delegate cb_setOnLayoutListener_SetOnLayoutListener_Lcom_devexpress_mivafen_layout_GridRowSwipeController_OnLayoutListener__V;
		static Delegate GetSetOnLayoutListener_Lcom_devexpress_mivafen_layout_GridRowSwipeController_OnLayoutListener_Handler ()
		{
			if (cb_setOnLayoutListener_SetOnLayoutListener_Lcom_devexpress_mivafen_layout_GridRowSwipeController_OnLayoutListener__V == null)
				cb_setOnLayoutListener_SetOnLayoutListener_Lcom_devexpress_mivafen_layout_GridRowSwipeController_OnLayoutListener__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetOnLayoutListener_Lcom_devexpress_mivafen_layout_GridRowSwipeController_OnLayoutListener_));
			return cb_setOnLayoutListener_SetOnLayoutListener_Lcom_devexpress_mivafen_layout_GridRowSwipeController_OnLayoutListener__V;
		}

		static void n_SetOnLayoutListener_Lcom_devexpress_mivafen_layout_GridRowSwipeController_OnLayoutListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_layoutListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Layout.GridRowSwipeController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Resolves the listener through the IOnLayoutListener interface. A Java object with no
			// managed peer is wrapped by IOnLayoutListenerInvoker, the invoker named in the
			// interface's Register attribute.
			var layoutListener = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Layout.GridRowSwipeController.IOnLayoutListener> (native_layoutListener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetOnLayoutListener (layoutListener);
		}

		/// <summary>
		/// Sets the Java-side listener directly. The Layout event below also calls this method,
		/// passing its own implementor or null.
		/// </summary>
		[global::Android.Runtime.Register ("setOnLayoutListener", "(Lcom/devexpress/mivafen/layout/GridRowSwipeController$OnLayoutListener;)V", "GetSetOnLayoutListener_Lcom_devexpress_mivafen_layout_GridRowSwipeController_OnLayoutListener_Handler")]
		public virtual unsafe void SetOnLayoutListener (global::DevExpress.Android.Grid.Layout.GridRowSwipeController.IOnLayoutListener layoutListener)
		{
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Passing null clears the listener on the Java side, which is how removing the
				// last Layout handler detaches it.
				__args [0] = new global::Java.Interop.JniArgumentValue ((layoutListener == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) layoutListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOnLayoutListener.(Lcom/devexpress/mivafen/layout/GridRowSwipeController$OnLayoutListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (layoutListener);
			}
		}

		/// <summary>
		/// Maps the Java nested interface OnLayoutListener and names the invoker class the runtime
		/// uses to wrap Java implementations of it.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/mivafen/layout/GridRowSwipeController$OnLayoutListener", "", "DevExpress.Android.Grid.Layout.GridRowSwipeController/IOnLayoutListenerInvoker")]
		public interface IOnLayoutListener : global::Android.Runtime.IJavaObject {
			
			/// <summary>
			/// layoutViews takes no arguments and returns nothing; it is the only callback in the
			/// interface.
			/// </summary>
			[global::Android.Runtime.Register ("layoutViews", "()V", "GetLayoutViewsHandler:DevExpress.Android.Grid.Layout.GridRowSwipeController/IOnLayoutListenerInvoker, MivaFen.a")]
			void LayoutViews ();

		}
	
		/// <summary>
		/// Wraps a Java object that implements OnLayoutListener, so managed code can call
		/// layoutViews on it through the interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/mivafen/layout/GridRowSwipeController$OnLayoutListener", DoNotGenerateAcw=true)]
		internal class IOnLayoutListenerInvoker : global::Java.Lang.Object, IOnLayoutListener {
			
			/// <summary>
			/// A separate member table for the listener interface, distinct from the controller's
			/// _members, because calls go to the interface's Java type.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members_com_devexpress_mivafen_layout_GridRowSwipeController_OnLayoutListener = new global::Android.Runtime.XAPeerMembers ("com/devexpress/mivafen/layout/GridRowSwipeController$OnLayoutListener", typeof (IOnLayoutListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members_com_devexpress_mivafen_layout_GridRowSwipeController_OnLayoutListener.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_com_devexpress_mivafen_layout_GridRowSwipeController_OnLayoutListener; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members_com_devexpress_mivafen_layout_GridRowSwipeController_OnLayoutListener.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members_com_devexpress_mivafen_layout_GridRowSwipeController_OnLayoutListener.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime builds this invoker around an existing Java handle; transfer decides
			/// ownership of that reference.
			/// </summary>
			public IOnLayoutListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

#pragma warning disable 0169
			static Delegate cb_layoutViews_LayoutViews_V;
#pragma warning restore 0169

			static void n_LayoutViews (IntPtr jnienv, IntPtr native__this)
			{
				// Resolves the managed implementation behind native__this and calls it, so a
				// managed IOnLayoutListener can receive layoutViews from Java.
				global::DevExpress.Android.Grid.Layout.GridRowSwipeController.IOnLayoutListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Layout.GridRowSwipeController.IOnLayoutListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				__this.LayoutViews ();
			}

			/// <summary>
			/// UnmanagedCallersOnly makes this method callable directly from native code. It first
			/// waits for the runtime's garbage-collection bridge processing to finish before
			/// touching managed objects.
			/// </summary>
			[global::System.Runtime.InteropServices.UnmanagedCallersOnly]
			static void n_LayoutViews_mm_wrapper (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
				try {
					n_LayoutViews (jnienv, native__this);
				} catch (System.Exception __exception) {
					// An exception must not unwind back into Java frames, so it is caught here and
					// handed to the runtime's unhandled-exception handling.
					global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__exception);
				}
			}

			public unsafe void LayoutViews ()
			{
				// Interface methods are invoked as abstract calls on the wrapped Java object.
				_members_com_devexpress_mivafen_layout_GridRowSwipeController_OnLayoutListener.InstanceMethods.InvokeAbstractVoidMethod ("layoutViews.()V", this, null);
			}

		}
	
		/// <summary>
		/// A Java-visible class that implements OnLayoutListener by raising a .NET EventHandler.
		/// The Layout event installs it on the controller.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/devexpress/mivafen/layout/GridRowSwipeController_OnLayoutListenerImplementor")]
		internal sealed class IOnLayoutListenerImplementor : global::Java.Lang.Object, IOnLayoutListener {

			/// <summary>
			/// Passed as the sender argument to every handler; __CreateIOnLayoutListenerImplementor
			/// sets it to the owning controller.
			/// </summary>
			object sender;

			/// <summary>
			/// A multicast delegate that the Layout event's add and remove accessors change with +=
			/// and -=.
			/// </summary>
			public EventHandler? Handler;

			public unsafe IOnLayoutListenerImplementor (object sender)
				: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Skips Java construction when a Java object is already attached, in the same way
				// as the controller constructor.
				if (Handle != global::System.IntPtr.Zero)
					return;
				// Creates the Java side through its no-argument constructor. sender is stored only
				// after the Java object exists.
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
				this.sender = sender;
			}

			public void LayoutViews ()
			{
				// Copying to a local means a handler removed between the null check and the call
				// cannot leave a null delegate to invoke. Each call passes a fresh EventArgs.
				EventHandler? handler = Handler;
				if (handler != null)
					handler (sender, new EventArgs ());
			}

			/// <summary>
			/// Called when a handler is removed. It returns true once no handlers remain, and that
			/// result triggers the Java listener to be cleared.
			/// </summary>
			internal static bool __IsEmpty (IOnLayoutListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Holds the current implementor weakly, so this controller does not keep it alive by
		/// itself. EventHelper reads and replaces this reference on add and remove.
		/// </summary>
		WeakReference? weak_implementor_SetOnLayoutListener;

		public event EventHandler Layout {
			add {
				// If the weak reference still points to a live implementor, it is reused.
				// Otherwise one is created through __CreateIOnLayoutListenerImplementor and
				// registered with SetOnLayoutListener, and then the handler is appended.
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Grid.Layout.GridRowSwipeController.IOnLayoutListener, global::DevExpress.Android.Grid.Layout.GridRowSwipeController.IOnLayoutListenerImplementor>(
						ref weak_implementor_SetOnLayoutListener,
						__CreateIOnLayoutListenerImplementor,
						SetOnLayoutListener,
						__h => __h.Handler += value);
			}
			remove {
				// After the handler is removed, __IsEmpty is checked, and if it is empty
				// SetOnLayoutListener(null) detaches the listener from the Java controller.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Grid.Layout.GridRowSwipeController.IOnLayoutListener, global::DevExpress.Android.Grid.Layout.GridRowSwipeController.IOnLayoutListenerImplementor>(
						ref weak_implementor_SetOnLayoutListener,
						global::DevExpress.Android.Grid.Layout.GridRowSwipeController.IOnLayoutListenerImplementor.__IsEmpty,
						v => SetOnLayoutListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this controller as sender, so Layout handlers receive the controller that raised
		/// the event.
		/// </summary>
		IOnLayoutListenerImplementor __CreateIOnLayoutListenerImplementor ()
		{
			return new IOnLayoutListenerImplementor (this);
		}
	}
}
