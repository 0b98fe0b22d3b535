/*
 * Binds a Java tab-control adapter interface and its nested items-changed listener into .NET, so
 * managed code can ask Java objects for item counts, fragments and header or content views, and
 * can react to item changes. Calls from .NET into Java go through the listener invoker. Its
 * methods look up a Java method by name and signature and invoke it on the wrapped Java instance.
 * Calls from Java into .NET enter through static wrapper functions that wait for the runtime,
 * resolve the managed peer behind the Java pointer and call the matching interface method. The
 * implementor class runs the other way: it is a Java-visible object whose callbacks raise plain
 * .NET handlers, passing a stored sender and an EventArgs that holds the callback's int argument.
 */
using Android.Runtime;
using Android.Views;

using DevExpress.Android.Navigation.Tabs.Models;

using Java.Interop;
using Java.Lang;

using System;
using System.Collections.Generic;

namespace DevExpress.Android.Navigation.Tabcontrol
{
    /// <summary>
    /// The Register attribute maps this interface to the Java interface at the given path. It also
    /// names the invoker type the runtime uses when a Java object of that type must be presented as
    /// this interface.
    /// </summary>
    [Register("com/devexpress/navigation/tabcontrol/ITabControlAdapter", "", "DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapterInvoker")]
    public interface ITabControlAdapter : IJavaObject, IDisposable, IJavaPeerable {
        /// <summary>
        /// Read-only flag from the Java method isFragmentAdapter; the JNI signature ()Z means no
        /// arguments and a boolean result.
        /// </summary>
        bool IsFragmentAdapter
        {
            // The third Register argument is a connector, a method name and declaring type with
            // the assembly after the comma. The runtime calls it to obtain the native callback
            // used when a managed class implements this Java method.
            [Register("isFragmentAdapter", "()Z", "GetIsFragmentAdapterHandler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapterInvoker, TelriLia.a")]
            get;
        }

        /// <summary>
        /// Mirrors getItemsCount with signature ()I, so it takes no arguments and returns a Java
        /// int.
        /// </summary>
        int ItemsCount
        {
            [Register("getItemsCount", "()I", "GetGetItemsCountHandler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapterInvoker, TelriLia.a")]
            get;
        }

        /// <summary>
        /// Adds a listener to the Java adapter. The parameter is the nested IItemsChangedListener,
        /// so either a wrapped Java listener or a managed IItemsChangedListenerImplementor can be
        /// passed.
        /// </summary>
        [Register("addItemsSetChangedListener", "(Lcom/devexpress/navigation/tabcontrol/ITabControlAdapter$ItemsChangedListener;)V", "GetAddItemsSetChangedListener_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener_Handler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapterInvoker, TelriLia.a")]
        void AddItemsSetChangedListener(IItemsChangedListener p0);

        /// <summary>
        /// Takes no argument, so it cannot target a single listener; the Java side decides what is
        /// cleared.
        /// </summary>
        [Register("clearItemsSetChangedListener", "()V", "GetClearItemsSetChangedListenerHandler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapterInvoker, TelriLia.a")]
        void ClearItemsSetChangedListener();

        /// <summary>
        /// The signature (I)Ljava/lang/Object; returns a plain java.lang.Object, so callers receive
        /// Java.Lang.Object and must convert it to a concrete fragment type themselves.
        /// </summary>
        [Register("getFragment", "(I)Ljava/lang/Object;", "GetGetFragment_IHandler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapterInvoker, TelriLia.a")]
        Java.Lang.Object GetFragment(int p0);

        /// <summary>
        /// Untyped in both directions, matching the java/lang/Object in the getter and setter
        /// signatures.
        /// </summary>
        Java.Lang.Object FragmentManager
        {
            [Register("getFragmentManager", "()Ljava/lang/Object;", "GetGetFragmentManagerHandler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapterInvoker, TelriLia.a")]
            get;
            // Signature (Ljava/lang/Object;)V: one object in, nothing returned.
            [Register("setFragmentManager", "(Ljava/lang/Object;)V", "GetSetFragmentManager_Ljava_lang_Object_Handler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapterInvoker, TelriLia.a")]
            set;
        }
        /// <summary>
        /// Takes a parent ViewGroup and an int, per (Landroid/view/ViewGroup;I), and returns a
        /// HeaderItemModel from the tabs models package.
        /// </summary>
        [Register("getHeaderView", "(Landroid/view/ViewGroup;I)Lcom/devexpress/navigation/tabs/models/HeaderItemModel;", "GetGetHeaderView_Landroid_view_ViewGroup_IHandler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapterInvoker, TelriLia.a")]
        HeaderItemModel GetHeaderView(ViewGroup p0, int p1);

        /// <summary>
        /// Java returns a java.util.List; the binding surfaces it as IList&lt;HeaderItemModel&gt;
        /// built for the given parent ViewGroup.
        /// </summary>
        [Register("getHeaderViews", "(Landroid/view/ViewGroup;)Ljava/util/List;", "GetGetHeaderViews_Landroid_view_ViewGroup_Handler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapterInvoker, TelriLia.a")]
        IList<HeaderItemModel> GetHeaderViews(ViewGroup p0);

        /// <summary>
        /// Same argument pair as GetHeaderView, but the result is an android.view.View.
        /// </summary>
        [Register("getView", "(Landroid/view/ViewGroup;I)Landroid/view/View;", "GetGetView_Landroid_view_ViewGroup_IHandler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapterInvoker, TelriLia.a")]
        View GetView(ViewGroup p0, int p1);

        /// <summary>
        /// DoNotGenerateAcw = true stops a Java callable wrapper from being emitted for this class.
        /// It only wraps Java objects that already implement the listener, so it never needs to be
        /// a Java type itself.
        /// </summary>
        [Register("com/devexpress/navigation/tabcontrol/ITabControlAdapter$ItemsChangedListener", DoNotGenerateAcw = true)]
        internal class IItemsChangedListenerInvoker : Java.Lang.Object, IItemsChangedListener, IJavaObject, IDisposable, IJavaPeerable
        {
            static Delegate cb_onAddItem_OnAddItem_I_V;
            static Delegate cb_onClearItems_OnClearItems_V;
            static Delegate cb_onContentChanged_OnContentChanged_I_V;
            static Delegate cb_onContentTemplateChanged_OnContentTemplateChanged_V;
            static Delegate cb_onHeaderContentChanged_OnHeaderContentChanged_I_V;
            static Delegate cb_onHeaderTemplateChanged_OnHeaderTemplateChanged_V;
            static Delegate cb_onRemoveItem_OnRemoveItem_I_V;
            static Delegate cb_onSetItem_OnSetItem_I_V;
            
            /// <summary>
            /// Peer-member table for the Java listener interface. Every instance call in this
            /// invoker finds its Java method through this table, using a name-and-signature key
            /// such as "onAddItem.(I)V". The managed type given here is the one reported as the
            /// peer type.
            /// </summary>
            static readonly JniPeerMembers _members_com_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener = new XAPeerMembers("com/devexpress/navigation/tabcontrol/ITabControlAdapter$ItemsChangedListener", typeof (IItemsChangedListenerInvoker));
            /// <summary>
            /// ThresholdClass and ThresholdType report to the Java.Lang.Object base which Java
            /// class and managed type this binding stands for; both read the same peer-member
            /// table.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override nint ThresholdClass {
                [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                get { return _members_com_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener.JniPeerType.PeerReference.Handle; }
            }
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                get { return _members_com_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener.ManagedPeerType; }
            }
            /// <summary>
            /// Overriding JniPeerMembers makes base-class helpers use the listener's member table
            /// instead of the one for java.lang.Object.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public override Java.Interop.JniPeerMembers JniPeerMembers {
                [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                get { return _members_com_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener; }
            }

            /// <summary>
            /// Raw handle of the Java listener class, taken from the same peer type as
            /// ThresholdClass.
            /// </summary>
            static nint java_class_ref {
                get { return _members_com_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener.JniPeerType.PeerReference.Handle; }
            }

			/// <summary>
			/// Entry point Java calls through JNI for onAddItem on a managed implementation.
			/// UnmanagedCallersOnly lets the runtime hand out a native function pointer to this
			/// method, and such a method must not let an exception escape to native code.
			/// </summary>
			[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute ()]
			static void n_OnAddItem_I_mm_wrapper (IntPtr jnienv, IntPtr native__this, int p0)
			{
				// Waits for any pending GC bridge processing so the peer lookup that follows works
				// on a settled object graph.
				global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
				try {
					n_OnAddItem_I (jnienv, native__this, p0);
				} catch (global::System.Exception __e) {
					// Any managed exception is handed to the Android runtime here rather than
					// unwinding through the JNI frame of the native caller.
					global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (jnienv, __e);
				}
			}

			/// <summary>
			/// Resolves the managed object behind the Java pointer and forwards the int unchanged.
			/// DoNotTransfer leaves the local reference owned by the JNI call, so it is not
			/// released here.
			/// </summary>
			static void n_OnAddItem_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				// The ! only silences the nullable warning; if no peer were found, the call below
				// would throw NullReferenceException, which the wrapper catches and reports.
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter.IItemsChangedListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				__this.OnAddItem (p0);
			}

			/// <summary>
			/// Managed-to-Java direction: calls onAddItem on the wrapped Java object. The id joins
			/// the method name and JNI signature with a dot.
			/// </summary>
			public unsafe void OnAddItem (int p0)
			{
				const string __id = "onAddItem.(I)V";
				// The single int goes into a one-slot stack buffer, which only has to live for
				// this synchronous call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The call is abstract, meaning virtual, dispatch: the Java method is declared on
				// the interface, so only the object's concrete class supplies a body.
				_members_com_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}

			/// <summary>
			/// Same wrapper shape as onAddItem, for the argument-less onClearItems callback.
			/// </summary>
			[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute ()]
			static void n_OnClearItems_mm_wrapper (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
				try {
					n_OnClearItems (jnienv, native__this);
				} catch (global::System.Exception __e) {
					global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (jnienv, __e);
				}
			}

			/// <summary>
			/// Resolves the peer as above and calls OnClearItems with no data.
			/// </summary>
			static void n_OnClearItems (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter.IItemsChangedListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				__this.OnClearItems ();
			}

			/// <summary>
			/// With no arguments, no buffer is allocated and null is passed as the argument
			/// pointer.
			/// </summary>
			public unsafe void OnClearItems ()
			{
				const string __id = "onClearItems.()V";
				_members_com_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			}

			/// <summary>
			/// Java entry for onContentChanged(int), following the onAddItem path step for step.
			/// </summary>
			[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute ()]
			static void n_OnContentChanged_I_mm_wrapper (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
				try {
					n_OnContentChanged_I (jnienv, native__this, p0);
				} catch (global::System.Exception __e) {
					global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (jnienv, __e);
				}
			}

			/// <summary>
			/// Forwards the int from Java to the managed OnContentChanged unchanged.
			/// </summary>
			static void n_OnContentChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter.IItemsChangedListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				__this.OnContentChanged (p0);
			}

			/// <summary>
			/// If the "onContentChanged.(I)V" key did not match the Java declaration, the failure
			/// would only appear at run time, when the method lookup is made.
			/// </summary>
			public unsafe void OnContentChanged (int p0)
			{
				const string __id = "onContentChanged.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members_com_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}

			/// <summary>
			/// Java entry for the argument-less onContentTemplateChanged.
			/// </summary>
			[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute ()]
			static void n_OnContentTemplateChanged_mm_wrapper (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
				try {
					n_OnContentTemplateChanged (jnienv, native__this);
				} catch (global::System.Exception __e) {
					global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (jnienv, __e);
				}
			}

			/// <summary>
			/// Looks up the managed peer and raises OnContentTemplateChanged.
			/// </summary>
			static void n_OnContentTemplateChanged (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter.IItemsChangedListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				__this.OnContentTemplateChanged ();
			}

			/// <summary>
			/// No arguments, so null is passed in place of an argument buffer.
			/// </summary>
			public unsafe void OnContentTemplateChanged ()
			{
				const string __id = "onContentTemplateChanged.()V";
				_members_com_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			}

			/// <summary>
			/// Java entry for onHeaderContentChanged(int); exceptions are reported the same way as
			/// in the other wrappers.
			/// </summary>
			[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute ()]
			static void n_OnHeaderContentChanged_I_mm_wrapper (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
				try {
					n_OnHeaderContentChanged_I (jnienv, native__this, p0);
				} catch (global::System.Exception __e) {
					global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (jnienv, __e);
				}
			}

			/// <summary>
			/// Passes the int through to the managed OnHeaderContentChanged.
			/// </summary>
			static void n_OnHeaderContentChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter.IItemsChangedListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				__this.OnHeaderContentChanged (p0);
			}

			/// <summary>
			/// One int argument in a one-slot stack buffer, invoked on the Java object as
			/// onHeaderContentChanged.(I)V.
			/// </summary>
			public unsafe void OnHeaderContentChanged (int p0)
			{
				const string __id = "onHeaderContentChanged.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members_com_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}

			/// <summary>
			/// Java entry for the argument-less onHeaderTemplateChanged.
			/// </summary>
			[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute ()]
			static void n_OnHeaderTemplateChanged_mm_wrapper (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
				try {
					n_OnHeaderTemplateChanged (jnienv, native__this);
				} catch (global::System.Exception __e) {
					global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (jnienv, __e);
				}
			}

			/// <summary>
			/// Resolves the peer and calls OnHeaderTemplateChanged.
			/// </summary>
			static void n_OnHeaderTemplateChanged (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter.IItemsChangedListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				__this.OnHeaderTemplateChanged ();
			}

			/// <summary>
			/// Invokes onHeaderTemplateChanged.()V with a null argument pointer.
			/// </summary>
			public unsafe void OnHeaderTemplateChanged ()
			{
				const string __id = "onHeaderTemplateChanged.()V";
				_members_com_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			}

			/// <summary>
			/// Java entry for onRemoveItem(int).
			/// </summary>
			[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute ()]
			static void n_OnRemoveItem_I_mm_wrapper (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
				try {
					n_OnRemoveItem_I (jnienv, native__this, p0);
				} catch (global::System.Exception __e) {
					global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (jnienv, __e);
				}
			}

			/// <summary>
			/// Passes the int to the managed OnRemoveItem unchanged.
			/// </summary>
			static void n_OnRemoveItem_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter.IItemsChangedListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				__this.OnRemoveItem (p0);
			}

			/// <summary>
			/// Calls onRemoveItem.(I)V on the Java object with its one int argument.
			/// </summary>
			public unsafe void OnRemoveItem (int p0)
			{
				const string __id = "onRemoveItem.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members_com_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}

			/// <summary>
			/// Java entry for onSetItem(int), the last of the eight callbacks.
			/// </summary>
			[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute ()]
			static void n_OnSetItem_I_mm_wrapper (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
				try {
					n_OnSetItem_I (jnienv, native__this, p0);
				} catch (global::System.Exception __e) {
					global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (jnienv, __e);
				}
			}

			/// <summary>
			/// Resolves the peer and forwards the int to OnSetItem.
			/// </summary>
			static void n_OnSetItem_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter.IItemsChangedListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				__this.OnSetItem (p0);
			}

			/// <summary>
			/// Calls onSetItem.(I)V on the Java object with a one-slot stack buffer.
			/// </summary>
			public unsafe void OnSetItem (int p0)
			{
				const string __id = "onSetItem.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members_com_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}

			/// <summary>
			/// Constructor the runtime uses to wrap an existing Java listener. The transfer value
			/// tells the base whether to take over a local or global reference or to leave it
			/// untouched.
			/// </summary>
			public IItemsChangedListenerInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
			{
			}
			
		}
        /// <summary>
        /// Holds the int passed to onAddItem. The value is fixed at construction and exposed
        /// read-only as P0.
        /// </summary>
        public class AddItemEventArgs : EventArgs {

            public AddItemEventArgs(int p0) : base () {
                this.p0 = p0;
            }

            int p0;

            public int P0 => p0;
        }
        /// <summary>
        /// Holds the int from onContentChanged, read-only through P0.
        /// </summary>
        public class ContentChangedEventArgs : EventArgs {

            public ContentChangedEventArgs(int p0) : base () {
                this.p0 = p0;
            }

            int p0;

            public int P0 => p0;
        }
        /// <summary>
        /// Holds the int from onHeaderContentChanged, read-only through P0.
        /// </summary>
        public class HeaderContentChangedEventArgs : EventArgs {

            public HeaderContentChangedEventArgs(int p0) : base () {
                this.p0 = p0;
            }

            int p0;

            public int P0 => p0;
        }
        /// <summary>
        /// Holds the int from onRemoveItem, read-only through P0.
        /// </summary>
        public class RemoveItemEventArgs : EventArgs {

            public RemoveItemEventArgs(int p0) : base () {
                this.p0 = p0;
            }

            int p0;

            public int P0 => p0;
        }
        /// <summary>
        /// Holds the int from onSetItem, read-only through P0.
        /// </summary>
        public class SetItemEventArgs : EventArgs {

            public SetItemEventArgs(int p0) : base () {
                this.p0 = p0;
            }

            int p0;

            public int P0 => p0;
        }

        /// <summary>
        /// A managed class exposed to Java under the mono/... name, where it implements the
        /// listener interface. Each callback it receives becomes a call to the matching public
        /// handler field.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/devexpress/navigation/tabcontrol/ITabControlAdapter_ItemsChangedListenerImplementor")]
        internal sealed class IItemsChangedListenerImplementor : global::Java.Lang.Object, IItemsChangedListener {

            /// <summary>
            /// Passed as sender to every handler; stored by the constructor.
            /// </summary>
            object sender;

            /// <summary>
            /// The handlers are public delegate fields rather than events, so owners combine or
            /// remove delegates on them directly, and a null field means that callback is ignored.
            /// Callbacks with an int get typed EventArgs; the ones without get a fresh EventArgs.
            /// </summary>
            public EventHandler<AddItemEventArgs> OnAddItemHandler;
            public EventHandler OnClearItemsHandler;
            public EventHandler<ContentChangedEventArgs> OnContentChangedHandler;
            public EventHandler OnContentTemplateChangedHandler;
            public EventHandler<HeaderContentChangedEventArgs> OnHeaderContentChangedHandler;
            public EventHandler OnHeaderTemplateChangedHandler;
            public EventHandler<RemoveItemEventArgs> OnRemoveItemHandler;
            public EventHandler<SetItemEventArgs> OnSetItemHandler;

            /// <summary>
            /// The base call starts with no Java handle, and the body then creates the Java half
            /// through its no-argument constructor "()V".
            /// </summary>
            public unsafe IItemsChangedListenerImplementor (object? sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A non-zero handle here means a Java instance already exists for this peer, so
                // the constructor returns early. On that path sender is never stored, and handlers
                // receive null as sender.
                if (Handle != IntPtr.Zero)
                    return;

                const string __id = "()V";

                try
                {
                    // StartCreateInstance allocates the Java object for this runtime type.
                    // SetHandle with TransferLocalRef makes this peer take over the returned local
                    // reference.
                    var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    // FinishCreateInstance completes construction on the Java side using the
                    // handle just bound, so it must run after SetHandle.
                    JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
                    this.sender = sender;
                }
                finally
                {
                }
            }

            /// <summary>
            /// Copying the field into a local before the null test means a concurrent reset to null
            /// between the test and the call cannot cause a NullReferenceException.
            /// </summary>
            public void OnAddItem (int p0)
            {
                EventHandler<AddItemEventArgs>? handler = this.OnAddItemHandler;
                if (handler != null)
                    handler (this.sender, new AddItemEventArgs (p0));
            }

            /// <summary>
            /// Same copy-then-test pattern; passes a new empty EventArgs.
            /// </summary>
            public void OnClearItems ()
            {
                EventHandler? handler = this.OnClearItemsHandler;
                if (handler != null)
                    handler (this.sender, new EventArgs ());
            }

            /// <summary>
            /// Wraps the int in a new ContentChangedEventArgs on every call.
            /// </summary>
            public void OnContentChanged (int p0)
            {
                EventHandler<ContentChangedEventArgs>? handler = this.OnContentChangedHandler;
                if (handler != null)
                    handler (this.sender, new ContentChangedEventArgs (p0));
            }

            /// <summary>
            /// Raises the template handler with an empty EventArgs when one is set.
            /// </summary>
            public void OnContentTemplateChanged ()
            {
                EventHandler? handler = this.OnContentTemplateChangedHandler;
                if (handler != null)
                    handler (this.sender, new EventArgs ());
            }

            /// <summary>
            /// Wraps the int in a HeaderContentChangedEventArgs for the handler.
            /// </summary>
            public void OnHeaderContentChanged (int p0)
            {
                EventHandler<HeaderContentChangedEventArgs>? handler = this.OnHeaderContentChangedHandler;
                if (handler != null)
                    handler (this.sender, new HeaderContentChangedEventArgs (p0));
            }

            /// <summary>
            /// Empty EventArgs again, as the Java callback carries no data.
            /// </summary>
            public void OnHeaderTemplateChanged ()
            {
                EventHandler? handler = this.OnHeaderTemplateChangedHandler;
                if (handler != null)
                    handler (this.sender, new EventArgs ());
            }

            /// <summary>
            /// A RemoveItemEventArgs carries the int to the handler.
            /// </summary>
            public void OnRemoveItem (int p0)
            {
                EventHandler<RemoveItemEventArgs>? handler = this.OnRemoveItemHandler;
                if (handler != null)
                    handler (this.sender, new RemoveItemEventArgs (p0));
            }

            /// <summary>
            /// A SetItemEventArgs carries the int to the handler.
            /// </summary>
            public void OnSetItem (int p0)
            {
                EventHandler<SetItemEventArgs>? handler = this.OnSetItemHandler;
                if (handler != null)
                    handler (this.sender, new SetItemEventArgs (p0));
            }

			/// <summary>
			/// Returns true only when all eight handler fields are null; any single remaining
			/// handler makes it false.
			/// </summary>
			internal static bool __IsEmpty (IItemsChangedListenerImplementor value)
			{
				return value.OnAddItemHandler == null && value.OnClearItemsHandler == null && value.OnContentChangedHandler == null && value.OnContentTemplateChangedHandler == null && value.OnHeaderContentChangedHandler == null && value.OnHeaderTemplateChangedHandler == null && value.OnRemoveItemHandler == null && value.OnSetItemHandler == null;
			}
        }

        /// <summary>
        /// The listener interface. Its Register attribute names IItemsChangedListenerInvoker as the
        /// wrapper for Java objects, and each method's connector points at that invoker for its
        /// native callback.
        /// </summary>
        [global::Android.Runtime.Register ("com/devexpress/navigation/tabcontrol/ITabControlAdapter$ItemsChangedListener", "", "DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter/IItemsChangedListenerInvoker")]
        public interface IItemsChangedListener : IJavaObject, IDisposable, IJavaPeerable {
            
            /// <summary>
            /// (I)V: one Java int argument, void result.
            /// </summary>
            [Register("onAddItem", "(I)V", "GetOnAddItem_IHandler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter/IItemsChangedListenerInvoker, TelriLia.a")]
            void OnAddItem (int p0);

            
            /// <summary>
            /// ()V: no arguments, void result.
            /// </summary>
            [Register("onClearItems", "()V", "GetOnClearItemsHandler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter/IItemsChangedListenerInvoker, TelriLia.a")]
            void OnClearItems ();

            
            /// <summary>
            /// Takes one int, like the other (I)V callbacks.
            /// </summary>
            [Register("onContentChanged", "(I)V", "GetOnContentChanged_IHandler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter/IItemsChangedListenerInvoker, TelriLia.a")]
            void OnContentChanged (int p0);

            
            [Register("onContentTemplateChanged", "()V", "GetOnContentTemplateChangedHandler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter/IItemsChangedListenerInvoker, TelriLia.a")]
            void OnContentTemplateChanged ();

            
            /// <summary>
            /// Takes one int and returns nothing.
            /// </summary>
            [Register("onHeaderContentChanged", "(I)V", "GetOnHeaderContentChanged_IHandler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter/IItemsChangedListenerInvoker, TelriLia.a")]
            void OnHeaderContentChanged (int p0);

            
            [Register("onHeaderTemplateChanged", "()V", "GetOnHeaderTemplateChangedHandler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter/IItemsChangedListenerInvoker, TelriLia.a")]
            void OnHeaderTemplateChanged ();

            
            /// <summary>
            /// One int argument, void result.
            /// </summary>
            [Register("onRemoveItem", "(I)V", "GetOnRemoveItem_IHandler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter/IItemsChangedListenerInvoker, TelriLia.a")]
            void OnRemoveItem (int p0);

            
            /// <summary>
            /// One int argument, void result; bound to the onSetItem wrapper in the invoker.
            /// </summary>
            [Register("onSetItem", "(I)V", "GetOnSetItem_IHandler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter/IItemsChangedListenerInvoker, TelriLia.a")]
            void OnSetItem (int p0);
        }
    }
}
