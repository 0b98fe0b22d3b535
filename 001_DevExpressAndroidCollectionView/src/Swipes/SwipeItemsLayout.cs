/*
 * Binds an abstract Java layout class for swipe items. A managed subclass supplies the
 * orientation, a size measure for a frame rectangle and two layout passes over a viewport, and
 * Java reaches these overrides through the handler names in each Register attribute. Unlike the
 * interface members elsewhere, these connectors name only a handler, so it is looked up on this
 * type itself.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Swipes {
	[global::Android.Runtime.Register ("com/devexpress/dxlistview/swipes/SwipeItemsLayout", DoNotGenerateAcw=true)]
	public abstract class SwipeItemsLayout : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxlistview/swipes/SwipeItemsLayout", typeof (SwipeItemsLayout));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Protected, so instances arise only through subclasses or through the runtime wrapping a
		/// Java object.
		/// </summary>
		protected SwipeItemsLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public abstract bool IsVertical {
			[global::Android.Runtime.Register ("isVertical", "()Z", "GetIsVerticalHandler")] get;
		}

		[global::Android.Runtime.Register ("getSize", "(Landroid/graphics/Rect;)I", "GetGetSize_Landroid_graphics_Rect_Handler")]
		protected abstract int GetSize (global::Android.Graphics.Rect frame);

		/// <summary>
		/// Both layout passes share a void signature that takes one Rect; which one runs is decided
		/// on the Java side, not in this type.
		/// </summary>
		[global::Android.Runtime.Register ("layoutFromEndToStart", "(Landroid/graphics/Rect;)V", "GetLayoutFromEndToStart_Landroid_graphics_Rect_Handler")]
		protected abstract void LayoutFromEndToStart (global::Android.Graphics.Rect viewPort);

		[global::Android.Runtime.Register ("layoutFromStartToEnd", "(Landroid/graphics/Rect;)V", "GetLayoutFromStartToEnd_Landroid_graphics_Rect_Handler")]
		protected abstract void LayoutFromStartToEnd (global::Android.Graphics.Rect viewPort);
	}
}
