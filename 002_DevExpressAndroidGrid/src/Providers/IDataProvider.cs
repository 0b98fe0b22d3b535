/*
 * Bridges one Java interface for a row-indexed table source in both directions across JNI. When
 * managed code calls a member, IDataProviderInvoker wraps a Java object handle and invokes the
 * matching abstract Java method through the shared static _members field, using a "name.signature"
 * id. When Java calls into a managed implementation, each Register attribute on the interface
 * names a handler method. The runtime calls that handler to get a cached delegate over an n_
 * method, which finds the managed object and forwards the call. Strings sent to Java are created
 * as local references and deleted in finally blocks. Object and string results are read with
 * TransferLocalRef, so the conversion releases the returned local reference.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.Grid.Providers {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.mivafen.providers']/interface[@name='DataProvider']"
	[global::Android.Runtime.Register ("com/devexpress/mivafen/providers/DataProvider", DoNotGenerateAcw=true)]
	public partial interface IDataProvider : global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.providers']/interface[@name='DataProvider']/method[@name='getRowCount' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getRowCount", "()I", "GetRowCountHandler:DevExpress.Android.Grid.Providers.IDataProviderInvoker, MivaFen")]
		int RowCount { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.providers']/interface[@name='DataProvider']/method[@name='getCellErrorText' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getCellErrorText", "(Ljava/lang/String;I)Ljava/lang/String;", "GetGetCellErrorText_Ljava_lang_String_IHandler:DevExpress.Android.Grid.Providers.IDataProviderInvoker, MivaFen")]
		unsafe string GetCellErrorText (string p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.providers']/interface[@name='DataProvider']/method[@name='getDisplayText' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("getDisplayText", "(Ljava/lang/Object;Ljava/lang/String;I)Ljava/lang/String;", "GetGetDisplayText_Ljava_lang_Object_Ljava_lang_String_IHandler:DevExpress.Android.Grid.Providers.IDataProviderInvoker, MivaFen")]
		unsafe string GetDisplayText (global::Java.Lang.Object p0, string p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.providers']/interface[@name='DataProvider']/method[@name='getDisplayText' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getDisplayText", "(Ljava/lang/String;I)Ljava/lang/String;", "GetGetDisplayText_Ljava_lang_String_IHandler:DevExpress.Android.Grid.Providers.IDataProviderInvoker, MivaFen")]
		unsafe string GetDisplayText (string p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.providers']/interface[@name='DataProvider']/method[@name='getGroupInfo' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getGroupInfo", "(I)Lcom/devexpress/mivafen/models/GroupInfo;", "GetGetGroupInfo_IHandler:DevExpress.Android.Grid.Providers.IDataProviderInvoker, MivaFen")]
		unsafe global::DevExpress.Android.Grid.Models.GroupInfo GetGroupInfo (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.providers']/interface[@name='DataProvider']/method[@name='getTotalSummary' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getTotalSummary", "(I)Ljava/lang/String;", "GetGetTotalSummary_IHandler:DevExpress.Android.Grid.Providers.IDataProviderInvoker, MivaFen")]
		unsafe string GetTotalSummary (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.providers']/interface[@name='DataProvider']/method[@name='getValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getValue", "(Ljava/lang/String;I)Ljava/lang/Object;", "GetGetValue_Ljava_lang_String_IHandler:DevExpress.Android.Grid.Providers.IDataProviderInvoker, MivaFen")]
		unsafe global::Java.Lang.Object GetValue (string p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.providers']/interface[@name='DataProvider']/method[@name='getValueAsync' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='com.devexpress.mivafen.utils.ObjectLambda']]"
		[global::Android.Runtime.Register ("getValueAsync", "(Ljava/lang/String;ILcom/devexpress/mivafen/utils/ObjectLambda;)V", "GetGetValueAsync_Ljava_lang_String_ILcom_devexpress_mivafen_utils_ObjectLambda_Handler:DevExpress.Android.Grid.Providers.IDataProviderInvoker, MivaFen")]
		unsafe void GetValueAsync (string p0, int p1, global::DevExpress.Android.Grid.Utils.IObjectLambda p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.providers']/interface[@name='DataProvider']/method[@name='isGroupRow' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("isGroupRow", "(I)Z", "GetIsGroupRow_IHandler:DevExpress.Android.Grid.Providers.IDataProviderInvoker, MivaFen")]
		unsafe bool IsGroupRow (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.providers']/interface[@name='DataProvider']/method[@name='isSelected' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("isSelected", "(I)Z", "GetIsSelected_IHandler:DevExpress.Android.Grid.Providers.IDataProviderInvoker, MivaFen")]
		unsafe bool IsSelected (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.providers']/interface[@name='DataProvider']/method[@name='setCellValue' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("setCellValue", "(Ljava/lang/String;ILjava/lang/Object;)Ljava/lang/String;", "GetSetCellValue_Ljava_lang_String_ILjava_lang_Object_Handler:DevExpress.Android.Grid.Providers.IDataProviderInvoker, MivaFen")]
		unsafe string SetCellValue (string p0, int p1, global::Java.Lang.Object p2);

	}

	[global::Android.Runtime.Register ("com/devexpress/mivafen/providers/DataProvider", DoNotGenerateAcw=true)]
	internal partial class IDataProviderInvoker : global::Java.Lang.Object, IDataProvider {
		/// <summary>
		/// Every invoker member resolves its Java method through this one static instance, so the
		/// JNI type name here must match the Register attributes on the interface and the class. If
		/// they differ, lookups target the wrong Java type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members_com_devexpress_mivafen_providers_DataProvider = new global::Android.Runtime.XAPeerMembers ("com/devexpress/mivafen/providers/DataProvider", typeof (IDataProviderInvoker));

		/// <summary>
		/// Returns the same class handle that ThresholdClass reports.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_com_devexpress_mivafen_providers_DataProvider.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Overriding JniPeerMembers makes the base Java.Lang.Object machinery use this interface's
		/// type information rather than java.lang.Object's when it works with this instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_devexpress_mivafen_providers_DataProvider; }
		}

		/// <summary>
		/// Reports the interface's JNI class handle, so the base class treats the wrapped handle as
		/// belonging to this interface rather than to java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_devexpress_mivafen_providers_DataProvider.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass: the managed type registered with _members,
		/// which here is IDataProviderInvoker.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_devexpress_mivafen_providers_DataProvider.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference rather than creating a Java object. The transfer
		/// argument decides whether this wrapper takes over that reference; with DoNotTransfer the
		/// caller keeps owning it.
		/// </summary>
		public IDataProviderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Caches the delegate for the getRowCount callback. It is built once and then reused on
		/// every later registration request.
		/// </summary>
		static Delegate cb_getRowCount_GetRowCount_I;
		/// <summary>
		/// The Register attribute on RowCount names this method, so the runtime calls it to get the
		/// native callback for getRowCount. The null check builds the JNINativeWrapper delegate
		/// over n_GetRowCount on first use and returns the same instance afterwards.
		/// </summary>
		static Delegate GetRowCountHandler ()
		{
			if (cb_getRowCount_GetRowCount_I == null)
				cb_getRowCount_GetRowCount_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetRowCount));
			return cb_getRowCount_GetRowCount_I;
		}

		/// <summary>
		/// Entry point when Java calls getRowCount on a managed implementation. The receiver is
		/// looked up with DoNotTransfer because JNI owns native__this for the duration of the call,
		/// so the wrapper must not release it.
		/// </summary>
		static int n_GetRowCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RowCount;
		}

		/// <summary>
		/// Managed-to-Java direction: asks the wrapped Java object for getRowCount on each read,
		/// with nothing cached on the managed side.
		/// </summary>
		public unsafe int RowCount {
			get {
				// In "getRowCount.()I", "()I" is the JNI signature for no parameters and an int
				// result; the id must match the Java declaration exactly, or method lookup fails.
				const string __id = "getRowCount.()I";
				// No arguments are needed, so null is passed for the argument pointer.
				var __rm = _members_com_devexpress_mivafen_providers_DataProvider.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Caches the delegate for the getCellErrorText callback, built once by the handler below.
		/// </summary>
		static Delegate cb_getCellErrorText_GetCellErrorText_Ljava_lang_String_I_Ljava_lang_String_;
		static Delegate GetGetCellErrorText_Ljava_lang_String_IHandler ()
		{
			if (cb_getCellErrorText_GetCellErrorText_Ljava_lang_String_I_Ljava_lang_String_ == null)
				cb_getCellErrorText_GetCellErrorText_Ljava_lang_String_I_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, int, IntPtr> (n_GetCellErrorText_Ljava_lang_String_I));
			return cb_getCellErrorText_GetCellErrorText_Ljava_lang_String_I_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed: the incoming Java string is read without taking ownership. The managed
		/// result is turned into a new local Java string with NewString, and that handle is
		/// returned to the JVM as the method's result.
		/// </summary>
		static IntPtr n_GetCellErrorText_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetCellErrorText (p0, p1));
			return __ret;
		}

		/// <summary>
		/// Managed-to-Java: the string argument becomes a JNI local reference that must be freed
		/// after the call. For GetCellErrorText("x", 3), __args[0] holds the handle of a new Java
		/// string "x" and __args[1] holds the int 3.
		/// </summary>
		public unsafe string GetCellErrorText (string p0, int p1)
		{
			const string __id = "getCellErrorText.(Ljava/lang/String;I)Ljava/lang/String;";
			// The new local reference is created before the try block, so the finally block only
			// ever deletes a reference that exists.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The two argument slots live on the stack for the duration of this call, so
				// nothing has to be freed for them afterwards.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				var __rm = _members_com_devexpress_mivafen_providers_DataProvider.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef lets the conversion release the local reference that Java
				// returned, once the text has been copied into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so repeated failing calls do not pile up
				// local references in the JNI local-reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the delegate for the three-argument getDisplayText callback. It is kept apart
		/// from the two-argument overload's cache because the two signatures differ.
		/// </summary>
		static Delegate cb_getDisplayText_GetDisplayText_Ljava_lang_Object_Ljava_lang_String_I_Ljava_lang_String_;
		static Delegate GetGetDisplayText_Ljava_lang_Object_Ljava_lang_String_IHandler ()
		{
			if (cb_getDisplayText_GetDisplayText_Ljava_lang_Object_Ljava_lang_String_I_Ljava_lang_String_ == null)
				cb_getDisplayText_GetDisplayText_Ljava_lang_Object_Ljava_lang_String_I_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr> (n_GetDisplayText_Ljava_lang_Object_Ljava_lang_String_I));
			return cb_getDisplayText_GetDisplayText_Ljava_lang_Object_Ljava_lang_String_I_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed for the object-taking overload. p0 is wrapped as a Java.Lang.Object
		/// without taking ownership, p1 is read as a managed string, and the returned text goes
		/// back to Java as a new local string.
		/// </summary>
		static IntPtr n_GetDisplayText_Ljava_lang_Object_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetDisplayText (p0, p1, p2));
			return __ret;
		}

		/// <summary>
		/// Only p1 gets a local reference of its own here. p0 is passed by its existing handle, so
		/// only native_p1 is deleted afterwards.
		/// </summary>
		public unsafe string GetDisplayText (global::Java.Lang.Object p0, string p1, int p2)
		{
			const string __id = "getDisplayText.(Ljava/lang/Object;Ljava/lang/String;I)Ljava/lang/String;";
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// A null p0 is sent as IntPtr.Zero, which Java receives as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				var __rm = _members_com_devexpress_mivafen_providers_DataProvider.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// GC.KeepAlive keeps p0 reachable until the Java call has returned, so the handle
				// passed in __args[0] stays valid throughout.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the delegate for the two-argument getDisplayText callback.
		/// </summary>
		static Delegate cb_getDisplayText_GetDisplayText_Ljava_lang_String_I_Ljava_lang_String_;
		static Delegate GetGetDisplayText_Ljava_lang_String_IHandler ()
		{
			if (cb_getDisplayText_GetDisplayText_Ljava_lang_String_I_Ljava_lang_String_ == null)
				cb_getDisplayText_GetDisplayText_Ljava_lang_String_I_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, int, IntPtr> (n_GetDisplayText_Ljava_lang_String_I));
			return cb_getDisplayText_GetDisplayText_Ljava_lang_String_I_Ljava_lang_String_;
		}

		/// <summary>
		/// Same flow as the three-argument callback, minus the object parameter.
		/// </summary>
		static IntPtr n_GetDisplayText_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetDisplayText (p0, p1));
			return __ret;
		}

		/// <summary>
		/// Java tells this overload apart from the three-argument one only by the signature in
		/// __id, so each id must keep its own signature.
		/// </summary>
		public unsafe string GetDisplayText (string p0, int p1)
		{
			const string __id = "getDisplayText.(Ljava/lang/String;I)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				var __rm = _members_com_devexpress_mivafen_providers_DataProvider.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the delegate for the getGroupInfo callback.
		/// </summary>
		static Delegate cb_getGroupInfo_GetGroupInfo_I_Lcom_devexpress_mivafen_models_GroupInfo_;
		static Delegate GetGetGroupInfo_IHandler ()
		{
			if (cb_getGroupInfo_GetGroupInfo_I_Lcom_devexpress_mivafen_models_GroupInfo_ == null)
				cb_getGroupInfo_GetGroupInfo_I_Lcom_devexpress_mivafen_models_GroupInfo_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_GetGroupInfo_I));
			return cb_getGroupInfo_GetGroupInfo_I_Lcom_devexpress_mivafen_models_GroupInfo_;
		}

		/// <summary>
		/// ToLocalJniHandle hands Java a new local reference to the returned GroupInfo's Java peer
		/// as the method's result.
		/// </summary>
		static IntPtr n_GetGroupInfo_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetGroupInfo (p0));
		}

		/// <summary>
		/// The single int argument needs no JNI reference, so there is no try/finally here.
		/// </summary>
		public unsafe global::DevExpress.Android.Grid.Models.GroupInfo GetGroupInfo (int p0)
		{
			const string __id = "getGroupInfo.(I)Lcom/devexpress/mivafen/models/GroupInfo;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members_com_devexpress_mivafen_providers_DataProvider.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The returned reference is wrapped as a GroupInfo with TransferLocalRef, so the
			// wrapper takes over that local reference.
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.GroupInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the delegate for the getTotalSummary callback.
		/// </summary>
		static Delegate cb_getTotalSummary_GetTotalSummary_I_Ljava_lang_String_;
		static Delegate GetGetTotalSummary_IHandler ()
		{
			if (cb_getTotalSummary_GetTotalSummary_I_Ljava_lang_String_ == null)
				cb_getTotalSummary_GetTotalSummary_I_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_GetTotalSummary_I));
			return cb_getTotalSummary_GetTotalSummary_I_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed summary text to Java as a newly created local string.
		/// </summary>
		static IntPtr n_GetTotalSummary_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetTotalSummary (p0));
		}

		/// <summary>
		/// Unlike the string-taking methods, the only argument here is an int, so there is no local
		/// reference to delete.
		/// </summary>
		public unsafe string GetTotalSummary (int p0)
		{
			const string __id = "getTotalSummary.(I)Ljava/lang/String;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members_com_devexpress_mivafen_providers_DataProvider.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the delegate for the getValue callback.
		/// </summary>
		static Delegate cb_getValue_GetValue_Ljava_lang_String_I_Ljava_lang_Object_;
		static Delegate GetGetValue_Ljava_lang_String_IHandler ()
		{
			if (cb_getValue_GetValue_Ljava_lang_String_I_Ljava_lang_Object_ == null)
				cb_getValue_GetValue_Ljava_lang_String_I_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, int, IntPtr> (n_GetValue_Ljava_lang_String_I));
			return cb_getValue_GetValue_Ljava_lang_String_I_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-to-managed: the managed implementation returns a Java.Lang.Object, and
		/// ToLocalJniHandle gives Java a local reference to it as the result.
		/// </summary>
		static IntPtr n_GetValue_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetValue (p0, p1));
			return __ret;
		}

		/// <summary>
		/// The result is wrapped as a plain Java.Lang.Object with TransferLocalRef; callers must
		/// cast or convert it to the concrete type they expect.
		/// </summary>
		public unsafe global::Java.Lang.Object GetValue (string p0, int p1)
		{
			const string __id = "getValue.(Ljava/lang/String;I)Ljava/lang/Object;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				var __rm = _members_com_devexpress_mivafen_providers_DataProvider.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the delegate for the getValueAsync callback. Because the Java method returns
		/// void, the delegate is an Action rather than a Func.
		/// </summary>
		static Delegate cb_getValueAsync_GetValueAsync_Ljava_lang_String_ILcom_devexpress_mivafen_utils_ObjectLambda__V;
		static Delegate GetGetValueAsync_Ljava_lang_String_ILcom_devexpress_mivafen_utils_ObjectLambda_Handler ()
		{
			if (cb_getValueAsync_GetValueAsync_Ljava_lang_String_ILcom_devexpress_mivafen_utils_ObjectLambda__V == null)
				cb_getValueAsync_GetValueAsync_Ljava_lang_String_ILcom_devexpress_mivafen_utils_ObjectLambda__V = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, int, IntPtr> (n_GetValueAsync_Ljava_lang_String_ILcom_devexpress_mivafen_utils_ObjectLambda_));
			return cb_getValueAsync_GetValueAsync_Ljava_lang_String_ILcom_devexpress_mivafen_utils_ObjectLambda__V;
		}

		/// <summary>
		/// Java-to-managed: the callback object p2 is wrapped as IObjectLambda without taking
		/// ownership, and the implementation's return is void, so nothing is marshalled back.
		/// </summary>
		static void n_GetValueAsync_Ljava_lang_String_ILcom_devexpress_mivafen_utils_ObjectLambda_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p2 = (global::DevExpress.Android.Grid.Utils.IObjectLambda) global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.IObjectLambda> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetValueAsync (p0, p1, p2);
		}

		/// <summary>
		/// Managed-to-Java: sends the string, the int and the callback object, and waits for no
		/// result.
		/// </summary>
		public unsafe void GetValueAsync (string p0, int p1, global::DevExpress.Android.Grid.Utils.IObjectLambda p2)
		{
			const string __id = "getValueAsync.(Ljava/lang/String;ILcom/devexpress/mivafen/utils/ObjectLambda;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				// A null callback is sent to Java as null, and a non-null one goes by its existing
				// handle.
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members_com_devexpress_mivafen_providers_DataProvider.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p2 alive until the Java call has returned, so its handle stays valid
				// throughout.
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Caches the delegate for the isGroupRow callback.
		/// </summary>
		static Delegate cb_isGroupRow_IsGroupRow_I_Z;
		static Delegate GetIsGroupRow_IHandler ()
		{
			if (cb_isGroupRow_IsGroupRow_I_Z == null)
				cb_isGroupRow_IsGroupRow_I_Z = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, bool> (n_IsGroupRow_I));
			return cb_isGroupRow_IsGroupRow_I_Z;
		}

		/// <summary>
		/// The managed bool from the implementation is returned directly as the JNI boolean result.
		/// </summary>
		static bool n_IsGroupRow_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsGroupRow (p0);
		}

		/// <summary>
		/// Uses the boolean-returning invoke that matches the "Z" in "(I)Z". A different Invoke*
		/// variant would not match the method's return type.
		/// </summary>
		public unsafe bool IsGroupRow (int p0)
		{
			const string __id = "isGroupRow.(I)Z";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members_com_devexpress_mivafen_providers_DataProvider.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Caches the delegate for the isSelected callback.
		/// </summary>
		static Delegate cb_isSelected_IsSelected_I_Z;
		static Delegate GetIsSelected_IHandler ()
		{
			if (cb_isSelected_IsSelected_I_Z == null)
				cb_isSelected_IsSelected_I_Z = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, bool> (n_IsSelected_I));
			return cb_isSelected_IsSelected_I_Z;
		}

		/// <summary>
		/// Same lookup-and-forward pattern as n_IsGroupRow_I, for isSelected.
		/// </summary>
		static bool n_IsSelected_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSelected (p0);
		}

		public unsafe bool IsSelected (int p0)
		{
			const string __id = "isSelected.(I)Z";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members_com_devexpress_mivafen_providers_DataProvider.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Caches the delegate for the setCellValue callback.
		/// </summary>
		static Delegate cb_setCellValue_SetCellValue_Ljava_lang_String_ILjava_lang_Object__Ljava_lang_String_;
		static Delegate GetSetCellValue_Ljava_lang_String_ILjava_lang_Object_Handler ()
		{
			if (cb_setCellValue_SetCellValue_Ljava_lang_String_ILjava_lang_Object__Ljava_lang_String_ == null)
				cb_setCellValue_SetCellValue_Ljava_lang_String_ILjava_lang_Object__Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr> (n_SetCellValue_Ljava_lang_String_ILjava_lang_Object_));
			return cb_setCellValue_SetCellValue_Ljava_lang_String_ILjava_lang_Object__Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed: the string and the object arguments are both wrapped without taking
		/// ownership, and the string result goes back to Java as a new local string.
		/// </summary>
		static IntPtr n_SetCellValue_Ljava_lang_String_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.SetCellValue (p0, p1, p2));
			return __ret;
		}

		/// <summary>
		/// Only the string argument needs a local reference that must be deleted. The object
		/// argument p2 is passed by its existing handle and is only kept alive.
		/// </summary>
		public unsafe string SetCellValue (string p0, int p1, global::Java.Lang.Object p2)
		{
			const string __id = "setCellValue.(Ljava/lang/String;ILjava/lang/Object;)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				// A null p2 reaches Java as null.
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members_com_devexpress_mivafen_providers_DataProvider.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p2);
			}
		}

	}
}
