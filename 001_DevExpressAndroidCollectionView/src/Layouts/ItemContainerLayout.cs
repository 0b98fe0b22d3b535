/*
 * Exposes a Java layout object, built from an owner view group and an item view, to managed code
 * through JNI calls. Each member builds a JNI id string from the method name plus its signature,
 * packs any arguments into a stack-allocated array and calls through the shared static _members
 * table. Object results are wrapped by GetObject, which takes over the returned local reference.
 * Every call is nonvirtual, which matches the sealed class: no managed subclass exists to dispatch
 * to. A Java object must be attached, by the public constructor or the handle constructor, before
 * any member is used, because each call targets that handle.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using DevExpress.Android.CollectionView.Core;
using DevExpress.Android.CollectionView.Layouts;
using DevExpress.Android.CollectionView.Swipes;

namespace DevExpress.Android.CollectionView.Layouts {
	/// <summary>
	/// Ties this managed type to the named Java class; DoNotGenerateAcw tells the build not to
	/// produce a Java callable wrapper for it, because this type only wraps the existing Java
	/// class.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxlistview/layouts/ItemContainerLayout", DoNotGenerateAcw = true)]
	public sealed class ItemContainerLayout : Java.Lang.Object {
		/// <summary>
		/// JNI class handle for the Java type, read from _members rather than stored separately.
		/// </summary>
		internal new static IntPtr class_ref { get { return _members.JniPeerType.PeerReference.Handle; } }
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer decides whether
		/// this wrapper takes ownership of javaReference.
		/// </summary>
		internal ItemContainerLayout(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/view/ViewGroup;Landroid/view/View;)V", "")]
		public unsafe ItemContainerLayout (global::Android.Views.ViewGroup owner, global::Android.Views.View itemView) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer, so the
			// constructor returns without creating a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// JNI signature: a ViewGroup and a View in, void out.
			const string __id = "(Landroid/view/ViewGroup;Landroid/view/View;)V";
			try {
				var __PARAMS = stackalloc Java.Interop.JniArgumentValue [2];
				// A null argument reaches Java as a null reference, IntPtr.Zero.
				__PARAMS [0] = new Java.Interop.JniArgumentValue ((owner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) owner).Handle);
				__PARAMS [1] = new Java.Interop.JniArgumentValue ((itemView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) itemView).Handle);
				// Three steps in fixed order: StartCreateInstance allocates the Java object,
				// SetHandle attaches it with TransferLocalRef so this wrapper owns the local
				// reference, then FinishCreateInstance runs the Java constructor on the attached
				// object.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __PARAMS);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __PARAMS);
			} finally {
				// Keeps both managed wrappers reachable until the JNI calls finish, so their Java
				// references stay valid while Java is still receiving them.
				GC.KeepAlive (owner);
				GC.KeepAlive (itemView);
			}
		}

		public unsafe int AutoActionTargetOffset {
			[Register ("getAutoActionTargetOffset", "()I", "")]
			get {
				const string __id = "getAutoActionTargetOffset.()I";
				// Each read is a fresh JNI call; no value is cached on the managed side.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		public unsafe global::DevExpress.Android.CollectionView.Layouts.LayoutElement ContentElement {
			[Register ("getContentElement", "()Lcom/devexpress/dxlistview/layouts/LayoutElement;", "")]
			get {
				const string __id = "getContentElement.()Lcom/devexpress/dxlistview/layouts/LayoutElement;";
				// GetObject wraps the returned local reference and, with TransferLocalRef, takes
				// ownership of it, so each call does not leave a local reference behind.
				return Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.LayoutElement> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int ContentOffset {
			[Register ("getContentOffset", "()I", "")]
			get {
				const string __id = "getContentOffset.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setContentOffset", "(I)V", "")]
			set {
				const string __id = "setContentOffset.(I)V";
				// A single int slot; no KeepAlive is needed because value is a primitive, not a
				// wrapped object.
				var __PARAMS = stackalloc Java.Interop.JniArgumentValue [1];
				__PARAMS [0] = new Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __PARAMS);
			}
		}

		public unsafe int ExpandItemTargetOffset {
			[Register ("getExpandItemTargetOffset", "()I", "")]
			get {
				const string __id = "getExpandItemTargetOffset.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		public unsafe global::Android.Views.View ItemView {
			[Register ("getItemView", "()Landroid/view/View;", "")]
			get {
				const string __id = "getItemView.()Landroid/view/View;";
				return Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int MinimizedOpenStateTargetOffset {
			[Register ("getMinimizedOpenStateTargetOffset", "()I", "")]
			get {
				const string __id = "getMinimizedOpenStateTargetOffset.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		public unsafe global::Android.Views.ViewGroup Owner {
			[Register ("getOwner", "()Landroid/view/ViewGroup;", "")]
			get {
				const string __id = "getOwner.()Landroid/view/ViewGroup;";
				return Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::DevExpress.Android.CollectionView.Swipes.SwipeItemsLayout SwipeItemsLayout {
			[Register ("getSwipeItemsLayout", "()Lcom/devexpress/dxlistview/swipes/SwipeItemsLayout;", "")]
			get {
				const string __id = "getSwipeItemsLayout.()Lcom/devexpress/dxlistview/swipes/SwipeItemsLayout;";
				return Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.SwipeItemsLayout> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSwipeItemsLayout", "(Lcom/devexpress/dxlistview/swipes/SwipeItemsLayout;)V", "")]
			set {
				const string __id = "setSwipeItemsLayout.(Lcom/devexpress/dxlistview/swipes/SwipeItemsLayout;)V";
				try {
					var __PARAMS = stackalloc Java.Interop.JniArgumentValue [1];
					// A null value is sent to Java as a null reference, and the finally block
					// keeps value reachable until the call returns.
					__PARAMS [0] = new Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __PARAMS);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		public unsafe global::Android.Graphics.Rect Viewport {
			[Register ("getViewport", "()Landroid/graphics/Rect;", "")]
			get {
				const string __id = "getViewport.()Landroid/graphics/Rect;";
				return Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static table of the Java class's member ids, keyed by class name and managed type; every
		/// member above looks up its id here by its __id string, so each __id must match the Java
		/// name and signature exactly.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxlistview/layouts/ItemContainerLayout", typeof (ItemContainerLayout));

		[Register ("clear", "()V", "")]
		public unsafe void Clear ()
		{
			const string __id = "clear.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Takes the same kind of int as the ContentOffset setter but calls a separate Java method,
		/// forceSetContentOffset.
		/// </summary>
		[Register ("forceSetContentOffset", "(I)V", "")]
		public unsafe void ForceSetContentOffset (int offset)
		{
			const string __id = "forceSetContentOffset.(I)V";
			var __PARAMS = stackalloc Java.Interop.JniArgumentValue [1];
			__PARAMS [0] = new Java.Interop.JniArgumentValue (offset);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __PARAMS);
		}

		[Register ("layoutSubviews", "(Landroid/graphics/Rect;)V", "")]
		public unsafe void LayoutSubviews (global::Android.Graphics.Rect viewport)
		{
			const string __id = "layoutSubviews.(Landroid/graphics/Rect;)V";
			try {
				var __PARAMS = stackalloc Java.Interop.JniArgumentValue [1];
				// A null viewport is passed as a null reference; the finally block keeps the Rect
				// wrapper alive until Java has it.
				__PARAMS [0] = new Java.Interop.JniArgumentValue ((viewport == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewport).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __PARAMS);
			} finally {
				GC.KeepAlive (viewport);
			}
		}

		/// <summary>
		/// The two ints go out unchanged in the order width then height, matching the (II) part of
		/// the signature; the result comes back as a wrapped DXSize.
		/// </summary>
		[Register ("measure", "(II)Lcom/devexpress/dxlistview/core/DXSize;", "")]
		public unsafe global::DevExpress.Android.CollectionView.Core.DXSize Measure (int widthMeasureSpec, int heightMeasureSpec)
		{
			const string __id = "measure.(II)Lcom/devexpress/dxlistview/core/DXSize;";
			var __PARAMS = stackalloc Java.Interop.JniArgumentValue [2];
			__PARAMS [0] = new Java.Interop.JniArgumentValue (widthMeasureSpec);
			__PARAMS [1] = new Java.Interop.JniArgumentValue (heightMeasureSpec);
			return Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.DXSize> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __PARAMS).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
