/*
 * Wraps a Java object that implements a read-only header item model interface, so managed code can
 * read its properties and manage its change listeners. It also lets Java call managed
 * implementations of the same interface. Each property getter looks up a Java method by its
 * "name.signature" id in the shared static peer-members table, invokes it on the wrapped handle,
 * and wraps the returned local reference as a managed object. For every Java method there is also
 * a cached delegate field, a handler that creates that delegate lazily, and a static n_ callback.
 * The callback resolves the managed instance from the Java handle, forwards to the matching
 * member, and turns the result back into a local JNI handle. The listener methods pass one
 * listener by handle and keep it alive across the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Navigation.Tabs.Models {
	/// <summary>
	/// Binds this class to the Java interface name; DoNotGenerateAcw=true stops a Java callable
	/// wrapper from being produced, so this type only wraps Java instances that already exist.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/navigation/tabs/models/IReadonlyHeaderItemModel", DoNotGenerateAcw=true)]
	internal class IReadonlyHeaderItemModelInvoker : Java.Lang.Object, IReadonlyHeaderItemModel {
		/// <summary>
		/// Shared by every member in the class. It resolves and caches the Java method ids that the
		/// __id strings name, against the Java interface type, with this invoker recorded as the
		/// managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members_com_devexpress_navigation_tabs_models_IReadonlyHeaderItemModel = new XAPeerMembers ("com/devexpress/navigation/tabs/models/IReadonlyHeaderItemModel", typeof (IReadonlyHeaderItemModelInvoker));

		/// <summary>
		/// Returns the JNI class handle of the interface type, the same handle that ThresholdClass
		/// reports.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members_com_devexpress_navigation_tabs_models_IReadonlyHeaderItemModel.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object machinery at the shared table, so member lookups
		/// resolve against the interface rather than java.lang.Object. The attributes hide it from
		/// debugger views and editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_devexpress_navigation_tabs_models_IReadonlyHeaderItemModel; }
		}

		/// <summary>
		/// Gives the base class the interface's class handle as its threshold class, taken from the
		/// same peer type as java_class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_devexpress_navigation_tabs_models_IReadonlyHeaderItemModel.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base class the managed peer type recorded in the shared table, which is this
		/// invoker type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_devexpress_navigation_tabs_models_IReadonlyHeaderItemModel.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing JNI reference. The transfer value tells the base constructor whether
		/// this wrapper takes over the reference or leaves it with the caller.
		/// </summary>
		public IReadonlyHeaderItemModelInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Holds the delegate for the getActualHeaderVisibleElements callback; it stays null until
		/// its handler first runs.
		/// </summary>
		static Delegate cb_getActualHeaderVisibleElements_GetActualHeaderVisibleElements_Lcom_devexpress_navigation_common_HeaderElements_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first call and reuses it afterwards. The _JniMarshal_PP_L cast
		/// fixes its shape: an environment pointer and a this pointer in, an object reference out.
		/// </summary>
		static Delegate GetGetActualHeaderVisibleElementsHandler ()
		{
			if (cb_getActualHeaderVisibleElements_GetActualHeaderVisibleElements_Lcom_devexpress_navigation_common_HeaderElements_ == null)
				cb_getActualHeaderVisibleElements_GetActualHeaderVisibleElements_Lcom_devexpress_navigation_common_HeaderElements_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActualHeaderVisibleElements);
			return cb_getActualHeaderVisibleElements_GetActualHeaderVisibleElements_Lcom_devexpress_navigation_common_HeaderElements_;
		}

		/// <summary>
		/// Called from Java with a handle it still owns, so DoNotTransfer resolves the managed
		/// instance without taking that reference. ToLocalJniHandle hands back a fresh local
		/// reference that belongs to the Java caller.
		/// </summary>
		static IntPtr n_GetActualHeaderVisibleElements (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ActualHeaderVisibleElements);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This method is called by native Android code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This method is called by native Android code.")]
		public unsafe global::DevExpress.Android.Navigation.Common.HeaderElements ActualHeaderVisibleElements {
			get {
				const string __id = "getActualHeaderVisibleElements.()Lcom/devexpress/navigation/common/HeaderElements;";
				var __rm = _members_com_devexpress_navigation_tabs_models_IReadonlyHeaderItemModel.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef lets the managed wrapper take over the local reference that the
				// call returned, so the caller does not release it separately.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Common.HeaderElements> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the delegate for the getActualHeight callback; it is null until
		/// GetGetActualHeightHandler first runs.
		/// </summary>
		static Delegate cb_getActualHeight_GetActualHeight_Lcom_devexpress_navigation_tabs_models_TabSize_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate around n_GetActualHeight once; later calls return the cached one.
		/// </summary>
		static Delegate GetGetActualHeightHandler ()
		{
			if (cb_getActualHeight_GetActualHeight_Lcom_devexpress_navigation_tabs_models_TabSize_ == null)
				cb_getActualHeight_GetActualHeight_Lcom_devexpress_navigation_tabs_models_TabSize_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActualHeight);
			return cb_getActualHeight_GetActualHeight_Lcom_devexpress_navigation_tabs_models_TabSize_;
		}

		/// <summary>
		/// Resolves the managed model from the Java this handle and returns its ActualHeight to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_GetActualHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ActualHeight);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This method is called by native Android code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This method is called by native Android code.")]
		public unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize ActualHeight {
			get {
				const string __id = "getActualHeight.()Lcom/devexpress/navigation/tabs/models/TabSize;";
				var __rm = _members_com_devexpress_navigation_tabs_models_IReadonlyHeaderItemModel.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the delegate for the getActualIconPosition callback; it is null until first
		/// requested.
		/// </summary>
		static Delegate cb_getActualIconPosition_GetActualIconPosition_Lcom_devexpress_navigation_common_Position_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation as the other handlers, with the same _JniMarshal_PP_L shape.
		/// </summary>
		static Delegate GetGetActualIconPositionHandler ()
		{
			if (cb_getActualIconPosition_GetActualIconPosition_Lcom_devexpress_navigation_common_Position_ == null)
				cb_getActualIconPosition_GetActualIconPosition_Lcom_devexpress_navigation_common_Position_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActualIconPosition);
			return cb_getActualIconPosition_GetActualIconPosition_Lcom_devexpress_navigation_common_Position_;
		}

		/// <summary>
		/// Forwards a Java call for the icon position to the managed implementation's
		/// ActualIconPosition.
		/// </summary>
		static IntPtr n_GetActualIconPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ActualIconPosition);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This method is called by native Android code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This method is called by native Android code.")]
		public unsafe global::DevExpress.Android.Navigation.Common.Position ActualIconPosition {
			get {
				const string __id = "getActualIconPosition.()Lcom/devexpress/navigation/common/Position;";
				var __rm = _members_com_devexpress_navigation_tabs_models_IReadonlyHeaderItemModel.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Common.Position> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the delegate for the getActualWidth callback; it is null until first requested.
		/// </summary>
		static Delegate cb_getActualWidth_GetActualWidth_Lcom_devexpress_navigation_tabs_models_TabSize_;
#pragma warning disable 0169
		static Delegate GetGetActualWidthHandler ()
		{
			if (cb_getActualWidth_GetActualWidth_Lcom_devexpress_navigation_tabs_models_TabSize_ == null)
				cb_getActualWidth_GetActualWidth_Lcom_devexpress_navigation_tabs_models_TabSize_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActualWidth);
			return cb_getActualWidth_GetActualWidth_Lcom_devexpress_navigation_tabs_models_TabSize_;
		}

		/// <summary>
		/// Forwards a Java call to the managed ActualWidth and returns the TabSize as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetActualWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ActualWidth);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This method is called by native Android code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This method is called by native Android code.")]
		public unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize ActualWidth {
			get {
				const string __id = "getActualWidth.()Lcom/devexpress/navigation/tabs/models/TabSize;";
				var __rm = _members_com_devexpress_navigation_tabs_models_IReadonlyHeaderItemModel.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the delegate for the getIcon callback; it is null until first requested.
		/// </summary>
		static Delegate cb_getIcon_GetIcon_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetGetIconHandler ()
		{
			if (cb_getIcon_GetIcon_Landroid_graphics_drawable_Drawable_ == null)
				cb_getIcon_GetIcon_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIcon);
			return cb_getIcon_GetIcon_Landroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// Returns the managed Icon drawable to Java as a local reference.
		/// </summary>
		static IntPtr n_GetIcon (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Icon);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This method is called by native Android code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This method is called by native Android code.")]
		public unsafe global::Android.Graphics.Drawables.Drawable Icon {
			get {
				const string __id = "getIcon.()Landroid/graphics/drawable/Drawable;";
				var __rm = _members_com_devexpress_navigation_tabs_models_IReadonlyHeaderItemModel.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the delegate for the getText callback; it is null until first requested.
		/// </summary>
		static Delegate cb_getText_GetText_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		static Delegate GetGetTextHandler ()
		{
			if (cb_getText_GetText_Ljava_lang_CharSequence_ == null)
				cb_getText_GetText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetText);
			return cb_getText_GetText_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Uses CharSequence.ToLocalJniHandle rather than JNIEnv.ToLocalJniHandle, because
		/// TextFormatted is typed as the ICharSequence interface and not as a Java.Lang.Object
		/// subclass.
		/// </summary>
		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return CharSequence.ToLocalJniHandle (__this.TextFormatted);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This method is called by native Android code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This method is called by native Android code.")]
		public unsafe global::Java.Lang.ICharSequence TextFormatted {
			get {
				const string __id = "getText.()Ljava/lang/CharSequence;";
				var __rm = _members_com_devexpress_navigation_tabs_models_IReadonlyHeaderItemModel.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the delegate for the getView callback; it is null until first requested.
		/// </summary>
		static Delegate cb_getView_GetView_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetGetViewHandler ()
		{
			if (cb_getView_GetView_Landroid_view_View_ == null)
				cb_getView_GetView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetView);
			return cb_getView_GetView_Landroid_view_View_;
		}

		/// <summary>
		/// Returns the managed View to Java as a local reference.
		/// </summary>
		static IntPtr n_GetView (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.View);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This method is called by native Android code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This method is called by native Android code.")]
		public unsafe global::Android.Views.View View {
			get {
				const string __id = "getView.()Landroid/view/View;";
				var __rm = _members_com_devexpress_navigation_tabs_models_IReadonlyHeaderItemModel.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the delegate for the addListener callback; the trailing V in its name marks the
		/// void return in the Java signature.
		/// </summary>
		static Delegate cb_addListener_AddListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener__V;
#pragma warning disable 0169
		/// <summary>
		/// Uses the _JniMarshal_PPL_V shape: environment and this pointers plus one reference
		/// argument, with no return value.
		/// </summary>
		static Delegate GetAddListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener_Handler ()
		{
			if (cb_addListener_AddListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener__V == null)
				cb_addListener_AddListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener_);
			return cb_addListener_AddListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener__V;
		}

		/// <summary>
		/// Both handles come from the Java caller, so the instance and the listener are each
		/// resolved with DoNotTransfer before the call is forwarded to the managed AddListener.
		/// </summary>
		static void n_AddListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemModel.IOnHeaderChangeListener p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemModel.IOnHeaderChangeListener> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AddListener (p0);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This method is called by native Android code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This method is called by native Android code.")]
		public unsafe void AddListener (global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemModel.IOnHeaderChangeListener p0)
		{
			const string __id = "addListener.(Lcom/devexpress/navigation/tabs/models/HeaderItemModel$OnHeaderChangeListener;)V";
			try {
				// One argument slot on the stack is enough for the single listener parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as IntPtr.Zero, so Java receives null. A non-null
				// listener must be a Java.Lang.Object, because the cast used to read its handle
				// throws otherwise.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members_com_devexpress_navigation_tabs_models_IReadonlyHeaderItemModel.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns, so its handle is not released
				// while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds the delegate for the clearListeners callback; the _JniMarshal_PP_V shape has no
		/// argument and no return value.
		/// </summary>
		static Delegate cb_clearListeners_ClearListeners_V;
#pragma warning disable 0169
		/// <summary>
		/// Creates the clearListeners delegate once and returns the cached one after that.
		/// </summary>
		static Delegate GetClearListenersHandler ()
		{
			if (cb_clearListeners_ClearListeners_V == null)
				cb_clearListeners_ClearListeners_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearListeners);
			return cb_clearListeners_ClearListeners_V;
		}

		/// <summary>
		/// Resolves the managed model and forwards the Java call to its ClearListeners.
		/// </summary>
		static void n_ClearListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ClearListeners ();
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This method is called by native Android code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This method is called by native Android code.")]
		public unsafe void ClearListeners ()
		{
			// Calls the no-argument void Java method, so no argument block is allocated and
			// nothing needs to be kept alive.
			const string __id = "clearListeners.()V";
			_members_com_devexpress_navigation_tabs_models_IReadonlyHeaderItemModel.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Holds the delegate for the removeListener callback; it is null until first requested.
		/// </summary>
		static Delegate cb_removeListener_RemoveListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener__V;
#pragma warning disable 0169
		/// <summary>
		/// Same one-reference-argument, void shape as the addListener handler.
		/// </summary>
		static Delegate GetRemoveListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener_Handler ()
		{
			if (cb_removeListener_RemoveListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener__V == null)
				cb_removeListener_RemoveListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener_);
			return cb_removeListener_RemoveListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener__V;
		}

		/// <summary>
		/// Resolves the instance and the listener without taking over either reference, then
		/// forwards to the managed RemoveListener.
		/// </summary>
		static void n_RemoveListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemModel.IOnHeaderChangeListener p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemModel.IOnHeaderChangeListener> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener (p0);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This method is called by native Android code.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This method is called by native Android code.")]
		public unsafe void RemoveListener (global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemModel.IOnHeaderChangeListener p0)
		{
			const string __id = "removeListener.(Lcom/devexpress/navigation/tabs/models/HeaderItemModel$OnHeaderChangeListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Reads the listener's handle through a Java.Lang.Object cast, so an
				// implementation that is not a Java.Lang.Object throws here before any Java call
				// is made.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members_com_devexpress_navigation_tabs_models_IReadonlyHeaderItemModel.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until removeListener has run on the Java side.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
