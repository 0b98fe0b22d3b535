/*
 * Lets .NET code and Java code call each other through a drawer adapter contract: it supplies
 * header, body and footer views for a parent group, applies a main content view, and adds, removes
 * or clears content-changed listeners. A .NET call on an object that lives in Java goes through an
 * invoker class, which turns each argument into a JNI handle and calls the Java method by its
 * name-and-signature key. A call from Java into a .NET implementation arrives at a static n_
 * callback, which finds the managed object for the raw pointers and forwards the call. Each
 * callback delegate is built on first request and cached in a static field. The implementor class
 * is a Java-visible listener that turns onContentChanged into a plain EventHandler call with a
 * stored sender.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Navigation.Navigationdrawer {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer']/interface[@name='IDrawerViewAdapter']"
	[Register ("com/devexpress/navigation/navigationdrawer/IDrawerViewAdapter", "", "DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapterInvoker")]
	public interface IDrawerViewAdapter : IJavaObject {
		/// <summary>
		/// The attribute gives the Java method name, its JNI signature, and the static getter on
		/// the invoker (with assembly name) that supplies the native callback; that getter name
		/// must match the method on IDrawerViewAdapterInvoker exactly. This Java name keeps its
		/// leading capital, unlike the other methods.
		/// </summary>
		[global::Android.Runtime.Register ("ApplyMainContent", "(Lcom/devexpress/navigation/navigationdrawer/ContentView;)V", "GetApplyMainContent_Lcom_devexpress_navigation_navigationdrawer_ContentView_Handler:DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapterInvoker, TelriLia.a")]
		void ApplyMainContent (global::DevExpress.Android.Navigation.Navigationdrawer.ContentView? p0);


		/// <summary>
		/// The listener argument is nullable and reaches the Java side as a null reference when
		/// absent.
		/// </summary>
		[global::Android.Runtime.Register ("addContentChangedListener", "(Lcom/devexpress/navigation/navigationdrawer/IDrawerViewAdapter$ContentChangedListener;)V", "GetAddContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_Handler:DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapterInvoker, TelriLia.a")]
		void AddContentChangedListener (global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter.IContentChangedListener? p0);


		[global::Android.Runtime.Register ("clearContentChangedListener", "()V", "GetClearContentChangedListenerHandler:DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapterInvoker, TelriLia.a")]
		void ClearContentChangedListener ();


		/// <summary>
		/// Java passes a ViewGroup, which may be null, and expects a View back; a null return
		/// reaches Java as a null reference.
		/// </summary>
		[global::Android.Runtime.Register ("getDrawerContent", "(Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetDrawerContent_Landroid_view_ViewGroup_Handler:DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapterInvoker, TelriLia.a")]
		global::Android.Views.View? GetDrawerContent (global::Android.Views.ViewGroup? p0);


		/// <summary>
		/// Same shape as GetDrawerContent, for the footer area of the drawer.
		/// </summary>
		[global::Android.Runtime.Register ("getDrawerFooterContent", "(Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetDrawerFooterContent_Landroid_view_ViewGroup_Handler:DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapterInvoker, TelriLia.a")]
		global::Android.Views.View? GetDrawerFooterContent (global::Android.Views.ViewGroup? p0);


		/// <summary>
		/// Same shape as GetDrawerContent, for the header area of the drawer.
		/// </summary>
		[global::Android.Runtime.Register ("getDrawerHeaderContent", "(Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetDrawerHeaderContent_Landroid_view_ViewGroup_Handler:DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapterInvoker, TelriLia.a")]
		global::Android.Views.View? GetDrawerHeaderContent (global::Android.Views.ViewGroup? p0);


		/// <summary>
		/// Takes the same listener type as AddContentChangedListener; a null argument becomes a
		/// Java null.
		/// </summary>
		[global::Android.Runtime.Register ("removeContentChangedListener", "(Lcom/devexpress/navigation/navigationdrawer/IDrawerViewAdapter$ContentChangedListener;)V", "GetRemoveContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_Handler:DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapterInvoker, TelriLia.a")]
		void RemoveContentChangedListener (global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter.IContentChangedListener? p0);


		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer']/interface[@name='IDrawerViewAdapter']/interface[@name='ContentChangedListener']"
		[Register ("com/devexpress/navigation/navigationdrawer/IDrawerViewAdapter$ContentChangedListener", "", "DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter/IContentChangedListenerInvoker")]
		public interface IContentChangedListener : IJavaObject {
			/// <summary>
			/// Java calls this with no arguments; the only information it carries is that the
			/// content changed.
			/// </summary>
			[global::Android.Runtime.Register ("onContentChanged", "()V", "GetOnContentChangedHandler:DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter/IContentChangedListenerInvoker, TelriLia.a")]
			void OnContentChanged ();

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer']/interface[@name='IDrawerViewAdapter']/interface[@name='ContentChangedListener']"
		[Register ("com/devexpress/navigation/navigationdrawer/IDrawerViewAdapter$ContentChangedListener", DoNotGenerateAcw=true)]
		internal class IContentChangedListenerInvoker : global::Java.Lang.Object, IContentChangedListener {
			/// <summary>
			/// Peer table tying the nested Java interface (the $ marks it as nested in Java) to
			/// this invoker type; method lookups, the class handle and the managed type below all
			/// come from it.
			/// </summary>
			static readonly JniPeerMembers _members_com_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener = new XAPeerMembers ("com/devexpress/navigation/navigationdrawer/IDrawerViewAdapter$ContentChangedListener", typeof (IContentChangedListenerInvoker));

			/// <summary>
			/// Cached native callback, null until GetOnContentChangedHandler first runs.
			/// </summary>
			static Delegate? cb_onContentChanged_OnContentChanged_V;
#pragma warning disable 0169
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
				Justification = "Android.Runtime.JNINativeWrapper.CreateDelegate is safe.")]
			static Delegate GetOnContentChangedHandler ()
			{
				// Lazy creation without a lock: concurrent first calls may each build a delegate,
				// and the field keeps whichever is written last; both wrap the same method.
				if (cb_onContentChanged_OnContentChanged_V == null)
					cb_onContentChanged_OnContentChanged_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnContentChanged);
				return cb_onContentChanged_OnContentChanged_V;
			}

			/// <summary>
			/// Entry point called from Java through JNI: jnienv is the thread's JNI environment and
			/// native__this the Java receiver. GetObject with DoNotTransfer finds or wraps the
			/// managed object without taking over the reference that the JNI call only lends.
			/// </summary>
			static void n_OnContentChanged (IntPtr jnienv, IntPtr native__this)
			{
				// The null-forgiving operator assumes the receiver always resolves to a managed
				// listener; the call on the next line would throw otherwise.
				global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter.IContentChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter.IContentChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnContentChanged ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Handle of the Java class reference held by the peer table.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members_com_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Points the base object's JNI member lookups at this interface's table rather
				// than at java.lang.Object's.
				get { return _members_com_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the same Java class handle as java_class_ref, marking this interface's
				// class as the binding's boundary for method calls.
				get { return _members_com_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed counterpart of ThresholdClass: the .NET type recorded in the peer table.
				get { return _members_com_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object that already exists; transfer states whether this wrapper takes
			/// ownership of the handle.
			/// </summary>
			public IContentChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			public unsafe void OnContentChanged ()
			{
				// The key joins the Java method name and its JNI signature with a dot; abstract
				// dispatch calls the Java object's own implementation, and null stands for an
				// empty argument list.
				_members_com_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener.InstanceMethods.InvokeAbstractVoidMethod ("onContentChanged.()V", this, null);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer']/interface[@name='IDrawerViewAdapter']/interface[@name='ContentChangedListener']"
		[Register ("mono/com/devexpress/navigation/navigationdrawer/IDrawerViewAdapter_ContentChangedListenerImplementor")]
		internal sealed class IContentChangedListenerImplementor : global::Java.Lang.Object, IContentChangedListener {
			/// <summary>
			/// Source object passed to every handler call; it stays null if the constructor
			/// returned early.
			/// </summary>
			object sender;
			/// <summary>
			/// Public multicast delegate; null means no handler is attached, and OnContentChanged
			/// then does nothing.
			/// </summary>
			public EventHandler? Handler;

			/// <summary>
			/// Creates a fresh Java instance of the registered implementor class, so Java can hold
			/// this object as a listener.
			/// </summary>
			public unsafe IContentChangedListenerImplementor (object sender)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";
				// A non-zero handle means the object is already tied to a Java instance, so no
				// second Java object is created and the sender is not stored.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
				// Allocates the Java object for this runtime type using the no-argument
				// constructor signature "()V".
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Takes over the local reference so this wrapper owns it; this must happen before
				// FinishCreateInstance so the Java constructor's calls can reach this managed
				// object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object that was just allocated.
				JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
				this.sender = sender;
			}

			public void OnContentChanged ()
			{
				// Copying the field first means a handler removed after the null check cannot
				// cause a null call.
				var __h = Handler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}
			/// <summary>
			/// Returns true when no handler is attached, for example after every subscriber has
			/// removed itself; it reads only Handler, not the Java side.
			/// </summary>
			internal static bool __IsEmpty (IContentChangedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}

	/// <summary>
	/// Wraps a Java object that implements the adapter, so .NET code can call it through
	/// IDrawerViewAdapter, and holds the static callbacks Java uses to reach .NET implementations.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/navigation/navigationdrawer/IDrawerViewAdapter", DoNotGenerateAcw=true)]
	internal class IDrawerViewAdapterInvoker : global::Java.Lang.Object, IDrawerViewAdapter {
		/// <summary>
		/// Peer table for the Java interface; every call and class lookup below goes through it.
		/// </summary>
		static readonly JniPeerMembers _members_com_devexpress_navigation_navigationdrawer_IDrawerViewAdapter = new XAPeerMembers ("com/devexpress/navigation/navigationdrawer/IDrawerViewAdapter", typeof (IDrawerViewAdapterInvoker));

		/// <summary>
		/// One cached callback delegate per Java method, each null until its getter first runs; the
		/// getters are the ones named in the interface's Register attributes.
		/// </summary>
		static Delegate? cb_ApplyMainContent_ApplyMainContent_Lcom_devexpress_navigation_navigationdrawer_ContentView__V;
		static Delegate? cb_addContentChangedListener_AddContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener__V;
		static Delegate? cb_clearContentChangedListener_ClearContentChangedListener_V;
		static Delegate? cb_getDrawerContent_GetDrawerContent_Landroid_view_ViewGroup__Landroid_view_View_;
		static Delegate? cb_getDrawerFooterContent_GetDrawerFooterContent_Landroid_view_ViewGroup__Landroid_view_View_;
		static Delegate? cb_getDrawerHeaderContent_GetDrawerHeaderContent_Landroid_view_ViewGroup__Landroid_view_View_;
		static Delegate? cb_removeContentChangedListener_RemoveContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener__V;
#pragma warning disable 0169
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "Android.Runtime.JNINativeWrapper.CreateDelegate is safe.")]
		static Delegate GetApplyMainContent_Lcom_devexpress_navigation_navigationdrawer_ContentView_Handler ()
		{
			// _JniMarshal_PPL_V is the shape env pointer, receiver pointer, one object reference,
			// void result.
			if (cb_ApplyMainContent_ApplyMainContent_Lcom_devexpress_navigation_navigationdrawer_ContentView__V == null)
				cb_ApplyMainContent_ApplyMainContent_Lcom_devexpress_navigation_navigationdrawer_ContentView__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ApplyMainContent_Lcom_devexpress_navigation_navigationdrawer_ContentView_);
			return cb_ApplyMainContent_ApplyMainContent_Lcom_devexpress_navigation_navigationdrawer_ContentView__V;
		}

		/// <summary>
		/// Called from Java with raw pointers for the environment, the receiver and the ContentView
		/// argument.
		/// </summary>
		static void n_ApplyMainContent_Lcom_devexpress_navigation_navigationdrawer_ContentView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is resolved the same way as the receiver, without taking ownership; a
			// null Java reference gives a null p0.
			global::DevExpress.Android.Navigation.Navigationdrawer.ContentView? p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.ContentView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ApplyMainContent (p0);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "Android.Runtime.JNINativeWrapper.CreateDelegate is safe.")]
		static Delegate GetAddContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_Handler ()
		{
			// Built once and then reused from the cached field on later requests.
			if (cb_addContentChangedListener_AddContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener__V == null)
				cb_addContentChangedListener_AddContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_);
			return cb_addContentChangedListener_AddContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener__V;
		}

		static void n_AddContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject is asked for the listener interface and its result cast to it; a null
			// reference from Java gives a null listener.
			global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter.IContentChangedListener? p0 = (global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter.IContentChangedListener?)global::Java.Lang.Object.GetObject< DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter.IContentChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddContentChangedListener (p0);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "Android.Runtime.JNINativeWrapper.CreateDelegate is safe.")]
		static Delegate GetClearContentChangedListenerHandler ()
		{
			// _JniMarshal_PP_V carries only the environment and the receiver, matching the
			// method's lack of arguments.
			if (cb_clearContentChangedListener_ClearContentChangedListener_V == null)
				cb_clearContentChangedListener_ClearContentChangedListener_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearContentChangedListener);
			return cb_clearContentChangedListener_ClearContentChangedListener_V;
		}

		static void n_ClearContentChangedListener (IntPtr jnienv, IntPtr native__this)
		{
			// With no arguments, only the receiver needs resolving before forwarding.
			global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearContentChangedListener ();
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "Android.Runtime.JNINativeWrapper.CreateDelegate is safe.")]
		static Delegate GetGetDrawerContent_Landroid_view_ViewGroup_Handler ()
		{
			// _JniMarshal_PPL_L differs from the void shape in returning an object reference to
			// Java.
			if (cb_getDrawerContent_GetDrawerContent_Landroid_view_ViewGroup__Landroid_view_View_ == null)
				cb_getDrawerContent_GetDrawerContent_Landroid_view_ViewGroup__Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDrawerContent_Landroid_view_ViewGroup_);
			return cb_getDrawerContent_GetDrawerContent_Landroid_view_ViewGroup__Landroid_view_View_;
		}

		static IntPtr n_GetDrawerContent_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.ViewGroup? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the returned View into a new local JNI reference for Java to
			// receive; a null View becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.GetDrawerContent (p0));
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "Android.Runtime.JNINativeWrapper.CreateDelegate is safe.")]
		static Delegate GetGetDrawerFooterContent_Landroid_view_ViewGroup_Handler ()
		{
			// Same lazy pattern as the body-content getter, for the footer view.
			if (cb_getDrawerFooterContent_GetDrawerFooterContent_Landroid_view_ViewGroup__Landroid_view_View_ == null)
				cb_getDrawerFooterContent_GetDrawerFooterContent_Landroid_view_ViewGroup__Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDrawerFooterContent_Landroid_view_ViewGroup_);
			return cb_getDrawerFooterContent_GetDrawerFooterContent_Landroid_view_ViewGroup__Landroid_view_View_;
		}

		static IntPtr n_GetDrawerFooterContent_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.ViewGroup? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The footer View goes back to Java the same way as the body content.
			return JNIEnv.ToLocalJniHandle (__this.GetDrawerFooterContent (p0));
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "Android.Runtime.JNINativeWrapper.CreateDelegate is safe.")]
		static Delegate GetGetDrawerHeaderContent_Landroid_view_ViewGroup_Handler ()
		{
			// Same lazy pattern as the body-content getter, for the header view.
			if (cb_getDrawerHeaderContent_GetDrawerHeaderContent_Landroid_view_ViewGroup__Landroid_view_View_ == null)
				cb_getDrawerHeaderContent_GetDrawerHeaderContent_Landroid_view_ViewGroup__Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDrawerHeaderContent_Landroid_view_ViewGroup_);
			return cb_getDrawerHeaderContent_GetDrawerHeaderContent_Landroid_view_ViewGroup__Landroid_view_View_;
		}

		static IntPtr n_GetDrawerHeaderContent_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.ViewGroup? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The header View goes back to Java the same way as the body content.
			return JNIEnv.ToLocalJniHandle (__this.GetDrawerHeaderContent (p0));
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "Android.Runtime.JNINativeWrapper.CreateDelegate is safe.")]
		static Delegate GetRemoveContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_Handler ()
		{
			// Built on first request, then reused.
			if (cb_removeContentChangedListener_RemoveContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener__V == null)
				cb_removeContentChangedListener_RemoveContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_);
			return cb_removeContentChangedListener_RemoveContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener__V;
		}

		static void n_RemoveContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolved like the argument of AddContentChangedListener, so the same Java listener
			// maps to the same managed object.
			global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter.IContentChangedListener? p0 = (global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter.IContentChangedListener?)global::Java.Lang.Object.GetObject< DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter.IContentChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveContentChangedListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Handle of the Java interface's class reference, taken from the peer table.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members_com_devexpress_navigation_navigationdrawer_IDrawerViewAdapter.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base object this interface's member table for all JNI calls.
			get { return _members_com_devexpress_navigation_navigationdrawer_IDrawerViewAdapter; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Class handle marking this interface as the boundary for dispatch.
			get { return _members_com_devexpress_navigation_navigationdrawer_IDrawerViewAdapter.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type paired with ThresholdClass.
			get { return _members_com_devexpress_navigation_navigationdrawer_IDrawerViewAdapter.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java implementation; transfer decides whether the handle becomes owned
		/// by this wrapper.
		/// </summary>
		public IDrawerViewAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public unsafe void ApplyMainContent (global::DevExpress.Android.Navigation.Navigationdrawer.ContentView? p0)
		{
			// The key must match the Java name and signature exactly, including the leading
			// capital in ApplyMainContent.
			const string __id = "ApplyMainContent.(Lcom/devexpress/navigation/navigationdrawer/ContentView;)V";
			try {
				// One argument slot on the stack, so the call makes no heap allocation for
				// arguments.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null ContentView is sent as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members_com_devexpress_navigation_navigationdrawer_IDrawerViewAdapter.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java call has returned, so its handle cannot be
				// released partway through the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		public unsafe void AddContentChangedListener (global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter.IContentChangedListener? p0)
		{
			const string __id = "addContentChangedListener.(Lcom/devexpress/navigation/navigationdrawer/IDrawerViewAdapter$ContentChangedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The explicit cast to Java.Lang.Object throws InvalidCastException if the
				// listener is a .NET object that does not derive from it; null passes through as a
				// zero handle.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members_com_devexpress_navigation_navigationdrawer_IDrawerViewAdapter.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener reachable until the Java call has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		public unsafe void ClearContentChangedListener ()
		{
			const string __id = "clearContentChangedListener.()V";
			// No arguments, so null is passed instead of an argument array.
			_members_com_devexpress_navigation_navigationdrawer_IDrawerViewAdapter.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		public unsafe global::Android.Views.View? GetDrawerContent (global::Android.Views.ViewGroup? p0)
		{
			const string __id = "getDrawerContent.(Landroid/view/ViewGroup;)Landroid/view/View;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Returns the Java View as a local object reference, which is zero when Java
				// returned null.
				var __rm = _members_com_devexpress_navigation_navigationdrawer_IDrawerViewAdapter.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef hands the local reference to the wrapper, which then releases
				// it; a zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the parent group reachable until the call and the result's wrapping are
				// done.
				global::System.GC.KeepAlive (p0);
			}
		}

		public unsafe global::Android.Views.View? GetDrawerFooterContent (global::Android.Views.ViewGroup? p0)
		{
			const string __id = "getDrawerFooterContent.(Landroid/view/ViewGroup;)Landroid/view/View;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members_com_devexpress_navigation_navigationdrawer_IDrawerViewAdapter.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Result handling matches GetDrawerContent: ownership of the local reference
				// passes to the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		public unsafe global::Android.Views.View? GetDrawerHeaderContent (global::Android.Views.ViewGroup? p0)
		{
			const string __id = "getDrawerHeaderContent.(Landroid/view/ViewGroup;)Landroid/view/View;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members_com_devexpress_navigation_navigationdrawer_IDrawerViewAdapter.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Same ownership transfer of the returned local reference as the other content
				// getters.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		public unsafe void RemoveContentChangedListener (global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter.IContentChangedListener? p0)
		{
			const string __id = "removeContentChangedListener.(Lcom/devexpress/navigation/navigationdrawer/IDrawerViewAdapter$ContentChangedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same argument handling as AddContentChangedListener, including the cast that
				// requires a Java.Lang.Object.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members_com_devexpress_navigation_navigationdrawer_IDrawerViewAdapter.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
	}

}
