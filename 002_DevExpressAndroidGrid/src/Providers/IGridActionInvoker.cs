/*
 * Lets managed code call a Java object that implements the registered grid action interface, and
 * lets Java call back into a managed implementation of the same interface. For calls into Java,
 * each public method packs its arguments into a stack buffer of JNI values. It then invokes the
 * Java method through the shared static member table, using a string that holds the method name
 * and its JNI signature. For calls from Java, each mm_wrapper is an unmanaged entry point: it
 * waits for bridge processing, calls the matching n_ method, and converts booleans to bytes and
 * back. It also catches every exception so none unwinds into the Java caller. The n_ methods map
 * raw handles to managed peers without taking ownership of the JNI references, then dispatch
 * through the IGridAction interface.
 */
#nullable enable
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Providers {

	/// <summary>
	/// Binds this class to the Java interface name, so the runtime can wrap Java references of that
	/// type in this class; DoNotGenerateAcw means no Java-side wrapper class is emitted for this
	/// type.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/providers/GridAction", DoNotGenerateAcw=true)]
	internal class IGridActionInvoker : global::Java.Lang.Object, global::DevExpress.Android.Grid.Providers.IGridAction {

		/// <summary>
		/// Shared by every instance, this table is keyed by the JNI class name and this managed
		/// type. It resolves the Java class and the method IDs named by the id strings below, so
		/// every outbound call and every property here reads from the same source.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/providers/GridAction", typeof (IGridActionInvoker));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared table on each access rather than
		/// stored in a field.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the static table makes the base object use this class's method lookups for
		/// every call made on this instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class handle here and the managed type below both come from the same shared table,
		/// so they always describe the same Java class and managed peer type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base object whether to take over,
		/// copy or leave alone the JNI reference it is given, so it must match how the caller
		/// obtained handle.
		/// </summary>
		public IGridActionInvoker (nint handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Inbound half for canDragRow. native__this is resolved with DoNotTransfer because the JNI
		/// reference stays owned by the Java caller; the null-forgiving operator assumes a peer
		/// exists for it. The call then goes through the interface, so whichever managed type
		/// implements it runs.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Used from generated code.")]
		static bool n_CanDragRow_I (nint jnienv, nint native__this, int p0)
		{
			global::DevExpress.Android.Grid.Providers.IGridAction __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CanDragRow (p0);
		}

		/// <summary>
		/// Outbound half: the id names the Java method and its JNI signature, here one int (I) in
		/// and a boolean (Z) out, and InvokeAbstractBooleanMethod calls it on the wrapped Java
		/// object.
		/// </summary>
		public unsafe bool CanDragRow (int p0)
		{
			const string __id = "canDragRow.(I)Z";
			try {
				// The buffer length must equal the signature's parameter count, here one, and
				// slots are filled in parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate? cb_canDragRow_CanDragRow_I_Z;
        /// <summary>
        /// Java reaches this through a native function pointer; UnmanagedCallersOnly allows only
        /// blittable parameter and return types, which is why the boolean result travels as a byte.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly]
        static byte n_CanDragRow_I_mm_wrapper (nint jnienv, nint native__this, int p0)
        {
            
        	// Blocks while the GC bridge is processing cross-runtime references, so managed peers
        	// are not looked up while the collector may be working on them.
        	AndroidRuntimeInternal.WaitForBridgeProcessing ();
        	try {
	        	var __retval = n_CanDragRow_I (jnienv, native__this, p0);
	        	// A JNI boolean is 1 for true and 0 for false, so the managed bool is narrowed to
	        	// exactly those two values.
	        	return __retval ? (byte) 1 : (byte) 0;
        	} catch (Exception e) {
        		// No exception may unwind into the Java frames that made this call; it is handed
        		// to the runtime's unhandled-exception handler, and 0 is returned, which Java
        		// reads as false.
        		AndroidEnvironmentInternal.UnhandledException (e);
        		return 0;
        	}
        }

		/// <summary>
		/// Same inbound pattern with two ints; both are forwarded unchanged, so any range check is
		/// left to the implementation.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Used from generated code.")]
		static bool n_CanDropRow_II (nint jnienv, nint native__this, int p0, int p1)
		{
			global::DevExpress.Android.Grid.Providers.IGridAction __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CanDropRow (p0, p1);
		}

		public unsafe bool CanDropRow (int p0, int p1)
		{
			// Signature (II)Z: two ints in and a boolean out, so the buffer below holds exactly
			// two values, p0 then p1.
			const string __id = "canDropRow.(II)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate? cb_canDropRow_CanDropRow_II_Z;
        /// <summary>
        /// If the implementation throws, Java sees false, the same value it would get for a refused
        /// drop.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly]
        static byte n_CanDropRow_II_mm_wrapper (nint jnienv, nint native__this, int p0, int p1)
        {
            
        	AndroidRuntimeInternal.WaitForBridgeProcessing ();
        	try {
	        	var __retval = n_CanDropRow_II (jnienv, native__this, p0, p1);
	        	return __retval ? (byte) 1 : (byte) 0;
        	} catch (Exception e) {
        		AndroidEnvironmentInternal.UnhandledException (e);
        		return 0;
        	}
        }

		/// <summary>
		/// Besides the receiver there are no arguments, so native__this is the only handle that
		/// needs resolving.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Used from generated code.")]
		static bool n_CanLoadMore (nint jnienv, nint native__this)
		{
			global::DevExpress.Android.Grid.Providers.IGridAction __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CanLoadMore ();
		}

		public unsafe bool CanLoadMore ()
		{
			// With the empty parameter list ()Z, no buffer is allocated, and null is passed as the
			// argument pointer.
			const string __id = "canLoadMore.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate? cb_canLoadMore_CanLoadMore_Z;
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly]
        static byte n_CanLoadMore_mm_wrapper (nint jnienv, nint native__this)
        {
            
        	// Same wait, forward, convert and catch steps as every boolean wrapper here; an
        	// exception yields 0.
        	AndroidRuntimeInternal.WaitForBridgeProcessing ();
        	try {
	        	var __retval = n_CanLoadMore (jnienv, native__this);
	        	return __retval ? (byte) 1 : (byte) 0;
        	} catch (Exception e) {
        		AndroidEnvironmentInternal.UnhandledException (e);
        		return 0;
        	}
        }

		/// <summary>
		/// Receiver-only callback like canLoadMore; the implementation's boolean result is passed
		/// back unchanged.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Used from generated code.")]
		static bool n_CanPullToRefresh (nint jnienv, nint native__this)
		{
			global::DevExpress.Android.Grid.Providers.IGridAction __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CanPullToRefresh ();
		}

		public unsafe bool CanPullToRefresh ()
		{
			// ()Z again: no arguments, so no stack buffer; only the boolean result comes back.
			const string __id = "canPullToRefresh.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate? cb_canPullToRefresh_CanPullToRefresh_Z;
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly]
        static byte n_CanPullToRefresh_mm_wrapper (nint jnienv, nint native__this)
        {
            
        	// A caught exception here also makes Java read false.
        	AndroidRuntimeInternal.WaitForBridgeProcessing ();
        	try {
	        	var __retval = n_CanPullToRefresh (jnienv, native__this);
	        	return __retval ? (byte) 1 : (byte) 0;
        	} catch (Exception e) {
        		AndroidEnvironmentInternal.UnhandledException (e);
        		return 0;
        	}
        }

		/// <summary>
		/// Object arguments arrive as raw handles. GetObject returns the managed peer for
		/// native_p0, or null for a zero handle, which is why the element is typed as nullable
		/// while the two ints pass straight through.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Used from generated code.")]
		static void n_CellDoubleTap_Lcom_devexpress_dxgrid_models_GridElement_II (nint jnienv, nint native__this, nint native_p0, int p1, int p2)
		{
			global::DevExpress.Android.Grid.Providers.IGridAction __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Grid.Models.GridElement? p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.GridElement> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CellDoubleTap (p0, p1, p2);
		}

		public unsafe void CellDoubleTap (global::DevExpress.Android.Grid.Models.GridElement? p0, int p1, int p2)
		{
			const string __id = "cellDoubleTap.(Lcom/devexpress/dxgrid/models/GridElement;II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null element is sent as a zero handle, which Java receives as null; otherwise
				// the wrapper's own Handle is passed without creating a new reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the element's managed wrapper reachable until the Java call returns, so a
				// collection cannot finalize it and release its handle mid-call; in finally it
				// also runs when the call throws.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_cellDoubleTap_CellDoubleTap_Lcom_devexpress_dxgrid_models_GridElement_II_V;
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly]
        static void n_CellDoubleTap_Lcom_devexpress_dxgrid_models_GridElement_II_mm_wrapper (nint jnienv, nint native__this, nint native_p0, int p1, int p2)
        {
            
        	// Void callbacks have no result to convert, so after a caught exception is reported
        	// the wrapper simply returns to Java.
        	AndroidRuntimeInternal.WaitForBridgeProcessing ();
        	try {
	        	n_CellDoubleTap_Lcom_devexpress_dxgrid_models_GridElement_II (jnienv, native__this, native_p0, p1, p2);
        	} catch (Exception e) {
        		AndroidEnvironmentInternal.UnhandledException (e);
        	}
        }

		/// <summary>
		/// Same shape as cellDoubleTap: the receiver is resolved as a non-null peer, and the
		/// element may be null.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Used from generated code.")]
		static void n_CellLongPress_Lcom_devexpress_dxgrid_models_GridElement_II (nint jnienv, nint native__this, nint native_p0, int p1, int p2)
		{
			global::DevExpress.Android.Grid.Providers.IGridAction __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Grid.Models.GridElement? p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.GridElement> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CellLongPress (p0, p1, p2);
		}

		public unsafe void CellLongPress (global::DevExpress.Android.Grid.Models.GridElement? p0, int p1, int p2)
		{
			// Signature (L…GridElement;II)V: one object reference, then two ints, void result, so
			// three buffer slots in that order.
			const string __id = "cellLongPress.(Lcom/devexpress/dxgrid/models/GridElement;II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Same reason as in CellDoubleTap: the element wrapper must outlive the Java call.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_cellLongPress_CellLongPress_Lcom_devexpress_dxgrid_models_GridElement_II_V;
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly]
        static void n_CellLongPress_Lcom_devexpress_dxgrid_models_GridElement_II_mm_wrapper (nint jnienv, nint native__this, nint native_p0, int p1, int p2)
        {
            
        	// Reports and swallows any exception; Java gets a normal void return.
        	AndroidRuntimeInternal.WaitForBridgeProcessing ();
        	try {
	        	n_CellLongPress_Lcom_devexpress_dxgrid_models_GridElement_II (jnienv, native__this, native_p0, p1, p2);
        	} catch (Exception e) {
        		AndroidEnvironmentInternal.UnhandledException (e);
        	}
        }

		/// <summary>
		/// Each of the four element callbacks resolves its arguments the same way, so a change to
		/// one is usually needed in all four.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Used from generated code.")]
		static void n_CellTap_Lcom_devexpress_dxgrid_models_GridElement_II (nint jnienv, nint native__this, nint native_p0, int p1, int p2)
		{
			global::DevExpress.Android.Grid.Providers.IGridAction __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Grid.Models.GridElement? p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.GridElement> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CellTap (p0, p1, p2);
		}

		public unsafe void CellTap (global::DevExpress.Android.Grid.Models.GridElement? p0, int p1, int p2)
		{
			// The id string must match the Java method's spelling and signature exactly, or the
			// method lookup fails when this is first called.
			const string __id = "cellTap.(Lcom/devexpress/dxgrid/models/GridElement;II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The element is kept alive even when it is null; KeepAlive on null does nothing.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_cellTap_CellTap_Lcom_devexpress_dxgrid_models_GridElement_II_V;
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly]
        static void n_CellTap_Lcom_devexpress_dxgrid_models_GridElement_II_mm_wrapper (nint jnienv, nint native__this, nint native_p0, int p1, int p2)
        {
            
        	// Bridge wait before forwarding, as in every wrapper, since the n_ method looks up
        	// peers.
        	AndroidRuntimeInternal.WaitForBridgeProcessing ();
        	try {
	        	n_CellTap_Lcom_devexpress_dxgrid_models_GridElement_II (jnienv, native__this, native_p0, p1, p2);
        	} catch (Exception e) {
        		AndroidEnvironmentInternal.UnhandledException (e);
        	}
        }

		/// <summary>
		/// Forwards the confirmed-tap callback with the element, which may be null, and both ints
		/// unchanged.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Used from generated code.")]
		static void n_CellTapConfirmed_Lcom_devexpress_dxgrid_models_GridElement_II (nint jnienv, nint native__this, nint native_p0, int p1, int p2)
		{
			global::DevExpress.Android.Grid.Providers.IGridAction __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Grid.Models.GridElement? p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.GridElement> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CellTapConfirmed (p0, p1, p2);
		}

		public unsafe void CellTapConfirmed (global::DevExpress.Android.Grid.Models.GridElement? p0, int p1, int p2)
		{
			// Same three-slot layout as cellTap; only the Java method name differs.
			const string __id = "cellTapConfirmed.(Lcom/devexpress/dxgrid/models/GridElement;II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_cellTapConfirmed_CellTapConfirmed_Lcom_devexpress_dxgrid_models_GridElement_II_V;
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly]
        static void n_CellTapConfirmed_Lcom_devexpress_dxgrid_models_GridElement_II_mm_wrapper (nint jnienv, nint native__this, nint native_p0, int p1, int p2)
        {
            
        	// Any exception from the implementation is reported, not rethrown into Java.
        	AndroidRuntimeInternal.WaitForBridgeProcessing ();
        	try {
	        	n_CellTapConfirmed_Lcom_devexpress_dxgrid_models_GridElement_II (jnienv, native__this, native_p0, p1, p2);
        	} catch (Exception e) {
        		AndroidEnvironmentInternal.UnhandledException (e);
        	}
        }

		/// <summary>
		/// The boolean parameter arrives already converted from a byte by the wrapper below.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Used from generated code.")]
		static bool n_CloseEditor_Z (nint jnienv, nint native__this, bool p0)
		{
			global::DevExpress.Android.Grid.Providers.IGridAction __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CloseEditor (p0);
		}

		public unsafe bool CloseEditor (bool p0)
		{
			// Signature (Z)Z: a Java boolean in and a boolean out.
			const string __id = "closeEditor.(Z)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate? cb_closeEditor_CloseEditor_Z_Z;
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly]
        static byte n_CloseEditor_Z_mm_wrapper (nint jnienv, nint native__this, byte p0)
        {
            
        	AndroidRuntimeInternal.WaitForBridgeProcessing ();
        	try {
	        	// The incoming Java boolean is a byte, and any nonzero value counts as true: both
	        	// 1 and 255 give true, and only 0 gives false.
	        	var __retval = n_CloseEditor_Z (jnienv, native__this, p0 != 0);
	        	return __retval ? (byte) 1 : (byte) 0;
        	} catch (Exception e) {
        		AndroidEnvironmentInternal.UnhandledException (e);
        		return 0;
        	}
        }

		/// <summary>
		/// Two ints forwarded in order with no result; the Java side gets nothing back.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Used from generated code.")]
		static void n_DropRow_II (nint jnienv, nint native__this, int p0, int p1)
		{
			global::DevExpress.Android.Grid.Providers.IGridAction __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DropRow (p0, p1);
		}

		public unsafe void DropRow (int p0, int p1)
		{
			// Signature (II)V: two int slots, void result, so InvokeAbstractVoidMethod is used
			// rather than the boolean variant.
			const string __id = "dropRow.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_dropRow_DropRow_II_V;
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly]
        static void n_DropRow_II_mm_wrapper (nint jnienv, nint native__this, int p0, int p1)
        {
            
        	// Exceptions thrown by DropRow are reported here and never reach Java.
        	AndroidRuntimeInternal.WaitForBridgeProcessing ();
        	try {
	        	n_DropRow_II (jnienv, native__this, p0, p1);
        	} catch (Exception e) {
        		AndroidEnvironmentInternal.UnhandledException (e);
        	}
        }

		/// <summary>
		/// Receiver-only void callback; nothing to convert in either direction.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Used from generated code.")]
		static void n_LoadMore (nint jnienv, nint native__this)
		{
			global::DevExpress.Android.Grid.Providers.IGridAction __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LoadMore ();
		}

		public unsafe void LoadMore ()
		{
			const string __id = "loadMore.()V";
			try {
				// No arguments and no result: null argument pointer, void invoke.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_loadMore_LoadMore_V;
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly]
        static void n_LoadMore_mm_wrapper (nint jnienv, nint native__this)
        {
            
        	AndroidRuntimeInternal.WaitForBridgeProcessing ();
        	try {
	        	n_LoadMore (jnienv, native__this);
        	} catch (Exception e) {
        		AndroidEnvironmentInternal.UnhandledException (e);
        	}
        }

		/// <summary>
		/// The managed and Java names are kept as spelled; the id string below must match the Java
		/// method's spelling for the lookup to succeed.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Used from generated code.")]
		static void n_PullTeRefresh (nint jnienv, nint native__this)
		{
			global::DevExpress.Android.Grid.Providers.IGridAction __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PullTeRefresh ();
		}

		public unsafe void PullTeRefresh ()
		{
			// Signature ()V: no buffer is needed and no value is returned.
			const string __id = "pullTeRefresh.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_pullTeRefresh_PullTeRefresh_V;
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly]
        static void n_PullTeRefresh_mm_wrapper (nint jnienv, nint native__this)
        {
            
        	// Same wait-forward-report sequence as the other void wrappers.
        	AndroidRuntimeInternal.WaitForBridgeProcessing ();
        	try {
	        	n_PullTeRefresh (jnienv, native__this);
        	} catch (Exception e) {
        		AndroidEnvironmentInternal.UnhandledException (e);
        	}
        }

		/// <summary>
		/// The event-args parameter is declared non-nullable, and the null-forgiving operator drops
		/// the null check, so the implementation receives whatever GetObject returns for native_p0.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Used from generated code.")]
		static void n_Scrolled_Lcom_devexpress_dxgrid_DXGridViewScrolledEventArgs_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::DevExpress.Android.Grid.Providers.IGridAction __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Grid.DXGridViewScrolledEventArgs p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.DXGridViewScrolledEventArgs> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Scrolled (p0);
		}

		public unsafe void Scrolled (global::DevExpress.Android.Grid.DXGridViewScrolledEventArgs p0)
		{
			// Signature (L…DXGridViewScrolledEventArgs;)V: a single object reference and a void
			// result.
			const string __id = "scrolled.(Lcom/devexpress/dxgrid/DXGridViewScrolledEventArgs;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is still mapped to a zero handle here, even though the parameter
				// type is non-nullable.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the event-args wrapper alive until the Java call has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_scrolled_Scrolled_Lcom_devexpress_dxgrid_DXGridViewScrolledEventArgs__V;
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly]
        static void n_Scrolled_Lcom_devexpress_dxgrid_DXGridViewScrolledEventArgs__mm_wrapper (nint jnienv, nint native__this, nint native_p0)
        {
            
        	AndroidRuntimeInternal.WaitForBridgeProcessing ();
        	try {
	        	n_Scrolled_Lcom_devexpress_dxgrid_DXGridViewScrolledEventArgs_ (jnienv, native__this, native_p0);
        	} catch (Exception e) {
        		AndroidEnvironmentInternal.UnhandledException (e);
        	}
        }

		/// <summary>
		/// Here the object argument is an Android View rather than a grid element; it is resolved
		/// the same way and may be null.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Used from generated code.")]
		static void n_SelectionChanged_Landroid_view_View_II (nint jnienv, nint native__this, nint native_p0, int p1, int p2)
		{
			global::DevExpress.Android.Grid.Providers.IGridAction __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SelectionChanged (p0, p1, p2);
		}

		public unsafe void SelectionChanged (global::Android.Views.View? p0, int p1, int p2)
		{
			// Signature (Landroid/view/View;II)V: a view reference, two ints and a void result.
			const string __id = "selectionChanged.(Landroid/view/View;II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Holds the view wrapper until the Java call returns, including when it throws.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_selectionChanged_SelectionChanged_Landroid_view_View_II_V;
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly]
        static void n_SelectionChanged_Landroid_view_View_II_mm_wrapper (nint jnienv, nint native__this, nint native_p0, int p1, int p2)
        {
            
        	AndroidRuntimeInternal.WaitForBridgeProcessing ();
        	try {
	        	n_SelectionChanged_Landroid_view_View_II (jnienv, native__this, native_p0, p1, p2);
        	} catch (Exception e) {
        		AndroidEnvironmentInternal.UnhandledException (e);
        	}
        }

		/// <summary>
		/// A single int forwarded unchanged; no bounds check is done on this side.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Used from generated code.")]
		static void n_SetTopRowIndex_I (nint jnienv, nint native__this, int p0)
		{
			global::DevExpress.Android.Grid.Providers.IGridAction __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTopRowIndex (p0);
		}

		public unsafe void SetTopRowIndex (int p0)
		{
			// Signature (I)V: one int slot, void result.
			const string __id = "setTopRowIndex.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_setTopRowIndex_SetTopRowIndex_I_V;
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly]
        static void n_SetTopRowIndex_I_mm_wrapper (nint jnienv, nint native__this, int p0)
        {
            
        	AndroidRuntimeInternal.WaitForBridgeProcessing ();
        	try {
	        	n_SetTopRowIndex_I (jnienv, native__this, p0);
        	} catch (Exception e) {
        		AndroidEnvironmentInternal.UnhandledException (e);
        	}
        }

		/// <summary>
		/// Mixed parameters: the boolean has already been converted from a byte by the wrapper, and
		/// the two ints pass through as they are.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Used from generated code.")]
		static bool n_SwipeButtonShowing_ZII (nint jnienv, nint native__this, bool p0, int p1, int p2)
		{
			global::DevExpress.Android.Grid.Providers.IGridAction __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SwipeButtonShowing (p0, p1, p2);
		}

		public unsafe bool SwipeButtonShowing (bool p0, int p1, int p2)
		{
			const string __id = "swipeButtonShowing.(ZII)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Slot 0 is the boolean, followed by the two ints, matching the ZII order in the
				// signature; swapping slots would send values to the wrong Java parameters.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate? cb_swipeButtonShowing_SwipeButtonShowing_ZII_Z;
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly]
        static byte n_SwipeButtonShowing_ZII_mm_wrapper (nint jnienv, nint native__this, byte p0, int p1, int p2)
        {
            
        	// Worked example: Java passes true as byte 1, so p0 != 0 gives true. A true result
        	// goes back as 1, and an exception returns 0, which Java reads as false.
        	AndroidRuntimeInternal.WaitForBridgeProcessing ();
        	try {
	        	var __retval = n_SwipeButtonShowing_ZII (jnienv, native__this, p0 != 0, p1, p2);
	        	return __retval ? (byte) 1 : (byte) 0;
        	} catch (Exception e) {
        		AndroidEnvironmentInternal.UnhandledException (e);
        		return 0;
        	}
        }

		/// <summary>
		/// Two ints forwarded in order to the implementation, with no result.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Used from generated code.")]
		static void n_UpdateExtentSize_II (nint jnienv, nint native__this, int p0, int p1)
		{
			global::DevExpress.Android.Grid.Providers.IGridAction __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateExtentSize (p0, p1);
		}

		public unsafe void UpdateExtentSize (int p0, int p1)
		{
			// Signature (II)V: two int slots, filled p0 then p1.
			const string __id = "updateExtentSize.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_updateExtentSize_UpdateExtentSize_II_V;
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly]
        static void n_UpdateExtentSize_II_mm_wrapper (nint jnienv, nint native__this, int p0, int p1)
        {
            
        	// The last wrapper follows the same rules as the others: wait for the bridge, forward
        	// the call, and report any exception instead of letting it cross into Java.
        	AndroidRuntimeInternal.WaitForBridgeProcessing ();
        	try {
	        	n_UpdateExtentSize_II (jnienv, native__this, p0, p1);
        	} catch (Exception e) {
        		AndroidEnvironmentInternal.UnhandledException (e);
        	}
        }
	}
}
