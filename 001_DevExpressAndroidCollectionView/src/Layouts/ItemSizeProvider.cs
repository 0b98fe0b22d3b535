/*
 * Lets Java and managed code share an item size provider whose members can be overridden in C#.
 * Calls from managed code go out through the InvokeVirtual methods on _members to the Java
 * implementation. Calls from Java back into managed code arrive through the static n_ callbacks,
 * which find the managed peer for the Java this reference and call the matching virtual member, so
 * a subclass override runs. Each callback is reached through a handler method, named as the third
 * argument of its Register attribute, that creates the delegate on first request and caches it in
 * a static field.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.CollectionView.Layouts {
	[global::Android.Runtime.Register("com/devexpress/dxlistview/layouts/ItemSizeProvider", DoNotGenerateAcw = true)]
	public class ItemSizeProvider : Java.Lang.Object {
		/// <summary>
		/// Delegate caches, one per overridable member; each stays null until its handler is first
		/// requested, then holds that delegate and is never reset here.
		/// </summary>
		static Delegate cb_getAverageSize_GetAverageSize_I;
		static Delegate cb_getCount_GetCount_I;
		static Delegate cb_getMinSize_GetMinSize_I;
		static Delegate cb_getTotalSize_GetTotalSize_I;
		static Delegate cb_clear_Clear_V;
		static Delegate cb_getDesiredSize_GetDesiredSize_II_I;
		static Delegate cb_getItemSizeRangeByViewType_GetItemSizeRangeByViewType_I_Lcom_devexpress_dxlistview_layouts_ItemSizeRange_;
		static Delegate cb_getSizeBy_GetSizeBy_II_I;
		static Delegate cb_pushSize_PushSize_III_V;
		static Delegate cb_setItemSizeRangeByViewType_SetItemSizeRangeByViewType_ILcom_devexpress_dxlistview_layouts_ItemSizeRange__V;
		/// <summary>
		/// JNI class handle of the Java type, read from _members.
		/// </summary>
		internal new static IntPtr class_ref { get { return _members.JniPeerType.PeerReference.Handle; } }
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

		/// <summary>
		/// Protected so subclasses can be wrapped around a Java object that already exists;
		/// transfer says whether ownership of javaReference passes to the wrapper.
		/// </summary>
		protected ItemSizeProvider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates the Java object with one int argument, size, forwarded unchanged.
		/// </summary>
		[global::Android.Runtime.Register(".ctor", "(I)V", "")]
		public unsafe ItemSizeProvider(int size) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java object exists and no second one is
			// created.
			if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
				return;

			const string __id = "(I)V";
			var __PARAMS = stackalloc Java.Interop.JniArgumentValue[1];
			__PARAMS[0] = new Java.Interop.JniArgumentValue(size);
			// Allocation, handle attachment and the Java constructor run in this order; GetType
			// passes the runtime type rather than ItemSizeProvider, so the Java object matches a
			// managed subclass when one is being constructed.
			var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __PARAMS);
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(__id, this, __PARAMS);
		}

		/// <summary>
		/// Builds the delegate around n_GetAverageSize on first request;
		/// JNINativeWrapper.CreateDelegate wraps it for use as a native method entry point.
		/// </summary>
		static Delegate GetGetAverageSizeHandler()
		{
			if (cb_getAverageSize_GetAverageSize_I == null)
				cb_getAverageSize_GetAverageSize_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetAverageSize);
			return cb_getAverageSize_GetAverageSize_I;
		}

		/// <summary>
		/// Entry from Java: GetObject finds the managed peer for native__this without taking
		/// ownership, since Java still holds that reference, and the virtual AverageSize runs,
		/// including any managed override.
		/// </summary>
		static int n_GetAverageSize(IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<ItemSizeProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AverageSize;
		}

		public virtual unsafe int AverageSize
		{
			[global::Android.Runtime.Register("getAverageSize", "()I", "GetGetAverageSizeHandler")]
			get
			{
				const string __id = "getAverageSize.()I";
				// A null argument array matches the Java getter taking no parameters.
				return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
			}
		}

		static Delegate GetGetCountHandler()
		{
			if (cb_getCount_GetCount_I == null)
				cb_getCount_GetCount_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetCount);
			return cb_getCount_GetCount_I;
		}

		/// <summary>
		/// Same path as n_GetAverageSize, ending in the virtual Count.
		/// </summary>
		static int n_GetCount(IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<ItemSizeProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Count;
		}

		public virtual unsafe int Count {
			[global::Android.Runtime.Register("getCount", "()I", "GetGetCountHandler")]
			get {
				const string __id = "getCount.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
			}
		}

		static Delegate GetGetMinSizeHandler()
		{
			if (cb_getMinSize_GetMinSize_I == null)
				cb_getMinSize_GetMinSize_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetMinSize);
			return cb_getMinSize_GetMinSize_I;
		}

		static int n_GetMinSize(IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<ItemSizeProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MinSize;
		}

		public virtual unsafe int MinSize {
			[global::Android.Runtime.Register("getMinSize", "()I", "GetGetMinSizeHandler")]
			get {
				const string __id = "getMinSize.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
			}
		}

		static Delegate GetGetTotalSizeHandler()
		{
			if (cb_getTotalSize_GetTotalSize_I == null)
				cb_getTotalSize_GetTotalSize_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetTotalSize);
			return cb_getTotalSize_GetTotalSize_I;
		}

		static int n_GetTotalSize(IntPtr jnienv, IntPtr native__this)
		{
			// Same lookup, ending in the virtual TotalSize.
			return global::Java.Lang.Object.GetObject<ItemSizeProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TotalSize;
		}

		public virtual unsafe int TotalSize {
			[global::Android.Runtime.Register("getTotalSize", "()I", "GetGetTotalSizeHandler")]
			get {
				const string __id = "getTotalSize.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
			}
		}

		/// <summary>
		/// Uses Action rather than Func because clear returns void; the delegate takes only the
		/// environment and this pointers.
		/// </summary>
		static Delegate GetClearHandler()
		{
			if (cb_clear_Clear_V == null)
				cb_clear_Clear_V = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Clear);
			return cb_clear_Clear_V;
		}

		static void n_Clear(IntPtr jnienv, IntPtr native__this)
		{
			// Calls the virtual Clear, so a managed override runs when Java calls clear.
			global::Java.Lang.Object.GetObject<ItemSizeProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Clear();
		}

		[global::Android.Runtime.Register("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear()
		{
			const string __id = "clear.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
		}

		static Delegate GetGetDesiredSize_IIHandler()
		{
			if (cb_getDesiredSize_GetDesiredSize_II_I == null)
				cb_getDesiredSize_GetDesiredSize_II_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, int>)n_GetDesiredSize_II);
			return cb_getDesiredSize_GetDesiredSize_II_I;
		}

		/// <summary>
		/// Arguments arrive in Java's order, viewType then size, and are forwarded in that order.
		/// </summary>
		static int n_GetDesiredSize_II(IntPtr jnienv, IntPtr native__this, int viewType, int size)
		{
			return global::Java.Lang.Object.GetObject<ItemSizeProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetDesiredSize(viewType, size);
		}

		[global::Android.Runtime.Register("getDesiredSize", "(II)I", "GetGetDesiredSize_IIHandler")]
		public virtual unsafe int GetDesiredSize(int viewType, int size)
		{
			const string __id = "getDesiredSize.(II)I";
			var __PARAMS = stackalloc Java.Interop.JniArgumentValue[2];
			__PARAMS[0] = new Java.Interop.JniArgumentValue(viewType);
			__PARAMS[1] = new Java.Interop.JniArgumentValue(size);
			return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __PARAMS);
		}

		static Delegate GetGetItemSizeRangeByViewType_IHandler()
		{
			if (cb_getItemSizeRangeByViewType_GetItemSizeRangeByViewType_I_Lcom_devexpress_dxlistview_layouts_ItemSizeRange_ == null)
				cb_getItemSizeRangeByViewType_GetItemSizeRangeByViewType_I_Lcom_devexpress_dxlistview_layouts_ItemSizeRange_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_GetItemSizeRangeByViewType_I);
			return cb_getItemSizeRangeByViewType_GetItemSizeRangeByViewType_I_Lcom_devexpress_dxlistview_layouts_ItemSizeRange_;
		}

		/// <summary>
		/// The managed result is turned into a new local JNI reference with ToLocalJniHandle so it
		/// can be handed back to Java as an object.
		/// </summary>
		static IntPtr n_GetItemSizeRangeByViewType_I(IntPtr jnienv, IntPtr native__this, int viewType)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<ItemSizeProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetItemSizeRangeByViewType(viewType));
		}

		[global::Android.Runtime.Register("getItemSizeRangeByViewType", "(I)Lcom/devexpress/dxlistview/layouts/ItemSizeRange;", "GetGetItemSizeRangeByViewType_IHandler")]
		public virtual unsafe global::DevExpress.Android.CollectionView.Layouts.ItemSizeRange? GetItemSizeRangeByViewType(int viewType)
		{
			const string __id = "getItemSizeRangeByViewType.(I)Lcom/devexpress/dxlistview/layouts/ItemSizeRange;";
			var __PARAMS = stackalloc Java.Interop.JniArgumentValue[1];
			__PARAMS[0] = new Java.Interop.JniArgumentValue(viewType);
			// Declared nullable; GetObject takes ownership of the returned local reference.
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ItemSizeRange>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __PARAMS).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetSizeBy_IIHandler()
		{
			if (cb_getSizeBy_GetSizeBy_II_I == null)
				cb_getSizeBy_GetSizeBy_II_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, int>)n_GetSizeBy_II);
			return cb_getSizeBy_GetSizeBy_II_I;
		}

		/// <summary>
		/// Argument order here is index then viewType, unlike PushSize, which takes size first.
		/// </summary>
		static int n_GetSizeBy_II(IntPtr jnienv, IntPtr native__this, int index, int viewType)
		{
			return global::Java.Lang.Object.GetObject<ItemSizeProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetSizeBy(index, viewType);
		}

		[global::Android.Runtime.Register("getSizeBy", "(II)I", "GetGetSizeBy_IIHandler")]
		public virtual unsafe int GetSizeBy(int index, int viewType)
		{
			const string __id = "getSizeBy.(II)I";
			var __PARAMS = stackalloc Java.Interop.JniArgumentValue[2];
			__PARAMS[0] = new Java.Interop.JniArgumentValue(index);
			__PARAMS[1] = new Java.Interop.JniArgumentValue(viewType);
			return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __PARAMS);
		}

		unsafe static Delegate GetPushSize_IIIHandler()
		{
			if (cb_pushSize_PushSize_III_V == null)
				cb_pushSize_PushSize_III_V = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int>)n_PushSize_III);
			return cb_pushSize_PushSize_III_V;
		}

		/// <summary>
		/// Three ints in the order size, index, viewType, matching (III)V; since all are int,
		/// mixing this order up with GetSizeBy's index, viewType order would still compile.
		/// </summary>
		static void n_PushSize_III(IntPtr jnienv, IntPtr native__this, int size, int index, int viewType)
		{
			global::Java.Lang.Object.GetObject<ItemSizeProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PushSize(size, index, viewType);
		}

		[global::Android.Runtime.Register("pushSize", "(III)V", "GetPushSize_IIIHandler")]
		public virtual unsafe void PushSize(int size, int index, int viewType)
		{
			const string __id = "pushSize.(III)V";
			var __PARAMS = stackalloc Java.Interop.JniArgumentValue[3];
			__PARAMS[0] = new Java.Interop.JniArgumentValue(size);
			__PARAMS[1] = new Java.Interop.JniArgumentValue(index);
			__PARAMS[2] = new Java.Interop.JniArgumentValue(viewType);
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __PARAMS);
		}

		/// <summary>
		/// Handler for the only callback that receives an object argument as well as an int.
		/// </summary>
		unsafe static Delegate GetSetItemSizeRangeByViewType_ILcom_devexpress_dxlistview_layouts_ItemSizeRange_Handler()
		{
			if (cb_setItemSizeRangeByViewType_SetItemSizeRangeByViewType_ILcom_devexpress_dxlistview_layouts_ItemSizeRange__V == null)
				cb_setItemSizeRangeByViewType_SetItemSizeRangeByViewType_ILcom_devexpress_dxlistview_layouts_ItemSizeRange__V = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_SetItemSizeRangeByViewType_ILcom_devexpress_dxlistview_layouts_ItemSizeRange_);
			return cb_setItemSizeRangeByViewType_SetItemSizeRangeByViewType_ILcom_devexpress_dxlistview_layouts_ItemSizeRange__V;
		}

		static void n_SetItemSizeRangeByViewType_ILcom_devexpress_dxlistview_layouts_ItemSizeRange_(IntPtr jnienv, IntPtr native__this, int viewType, IntPtr native_range)
		{
			global::DevExpress.Android.CollectionView.Layouts.ItemSizeProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ItemSizeProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps native_range without taking ownership, since that reference belongs to the
			// Java caller.
			global::DevExpress.Android.CollectionView.Layouts.ItemSizeRange range = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ItemSizeRange>(native_range, JniHandleOwnership.DoNotTransfer)!;
			__this.SetItemSizeRangeByViewType(viewType, range);
		}

		[global::Android.Runtime.Register("setItemSizeRangeByViewType", "(ILcom/devexpress/dxlistview/layouts/ItemSizeRange;)V", "GetSetItemSizeRangeByViewType_ILcom_devexpress_dxlistview_layouts_ItemSizeRange_Handler")]
		public virtual unsafe void SetItemSizeRangeByViewType(int viewType, global::DevExpress.Android.CollectionView.Layouts.ItemSizeRange? range)
		{
			const string __id = "setItemSizeRangeByViewType.(ILcom/devexpress/dxlistview/layouts/ItemSizeRange;)V";
			try
			{
				var __PARAMS = stackalloc Java.Interop.JniArgumentValue[2];
				__PARAMS[0] = new Java.Interop.JniArgumentValue(viewType);
				// A null range reaches Java as a null reference.
				__PARAMS[1] = new Java.Interop.JniArgumentValue((range == null) ? IntPtr.Zero : ((global::Java.Lang.Object)range).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __PARAMS);
			}
			finally
			{
				// Keeps range reachable until Java has received it.
				GC.KeepAlive(range);
			}
		}
		/// <summary>
		/// Shared table of Java method ids for every member above; static, so all instances use the
		/// same table.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/devexpress/dxlistview/layouts/ItemSizeProvider", typeof(ItemSizeProvider));
	}
}
