/*
 * Adapts the Java gesture listener interface to managed events: a Java peer object is created for
 * it, and each callback from Java raises the matching EventHandler field with the stored sender.
 * For bool callbacks a new args object starts with Handled true, the handler may change it, and
 * its final value is returned. With no handler attached, those callbacks return false. __IsEmpty
 * lets owners tell when every handler has been removed.
 */
namespace DevExpress.Android.CollectionView.Core {

	[global::Android.Runtime.Register ("mono/com/devexpress/dxlistview/core/GestureInteractionListenerImplementor")]
	internal sealed class IGestureInteractionListenerImplementor : global::Java.Lang.Object, global::DevExpress.Android.CollectionView.Core.IGestureInteractionListener {

		object sender;

		/// <summary>
		/// Base is given a zero handle, so no Java object exists yet; if one was attached during
		/// base construction it returns early, otherwise it creates a Java instance through the
		/// no-argument constructor and takes ownership of the returned local reference before
		/// finishing creation.
		/// </summary>
		public unsafe IGestureInteractionListenerImplementor (object sender) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
		}

		public  void Down (global::Android.Views.MotionEvent? e)
		{
			// Copying the field into a local means an unsubscribe on another thread between the
			// null check and the call cannot turn into a null invocation.
			var __h = DownHandler;
			if (__h != null)
				__h (sender, new global::DevExpress.Android.CollectionView.Core.DownEventArgs (e));
		}

		public  bool Move (global::Android.Views.MotionEvent? e)
		{
			// Example: no MoveHandler gives false; a handler that leaves Handled alone gives true;
			// one that sets it to false gives false.
			var __h = MoveHandler;
			if (__h == null)
				return default (bool);
			var __e = new global::DevExpress.Android.CollectionView.Core.MoveEventArgs (true, e);
			__h (sender, __e);
			return __e.Handled;
		}

		public  bool OnDoubleTap (global::Android.Views.MotionEvent? e)
		{
			var __h = OnDoubleTapHandler;
			if (__h == null)
				return default (bool);
			var __e = new global::DevExpress.Android.CollectionView.Core.DoubleTapEventArgs (true, e);
			__h (sender, __e);
			return __e.Handled;
		}

		public  void OnLongPress (global::Android.Views.MotionEvent? e)
		{
			var __h = OnLongPressHandler;
			if (__h != null)
				__h (sender, new global::DevExpress.Android.CollectionView.Core.LongPressEventArgs (e));
		}

		public  bool OnSingleTapConfirmed (global::Android.Views.MotionEvent? e)
		{
			var __h = OnSingleTapConfirmedHandler;
			if (__h == null)
				return default (bool);
			var __e = new global::DevExpress.Android.CollectionView.Core.SingleTapConfirmedEventArgs (true, e);
			__h (sender, __e);
			return __e.Handled;
		}

		public  bool OnSingleTapUp (global::Android.Views.MotionEvent? e)
		{
			var __h = OnSingleTapUpHandler;
			if (__h == null)
				return default (bool);
			var __e = new global::DevExpress.Android.CollectionView.Core.SingleTapUpEventArgs (true, e);
			__h (sender, __e);
			return __e.Handled;
		}

		public  bool Up (global::Android.Views.MotionEvent? e)
		{
			var __h = UpHandler;
			if (__h == null)
				return default (bool);
			var __e = new global::DevExpress.Android.CollectionView.Core.UpEventArgs (true, e);
			__h (sender, __e);
			return __e.Handled;
		}

		/// <summary>
		/// Public fields rather than events, so owners combine or clear them directly; each is read
		/// once per callback.
		/// </summary>
		public System.EventHandler<global::DevExpress.Android.CollectionView.Core.DownEventArgs>? DownHandler;
		public System.EventHandler<global::DevExpress.Android.CollectionView.Core.MoveEventArgs>? MoveHandler;
		public System.EventHandler<global::DevExpress.Android.CollectionView.Core.DoubleTapEventArgs>? OnDoubleTapHandler;
		public System.EventHandler<global::DevExpress.Android.CollectionView.Core.LongPressEventArgs>? OnLongPressHandler;
		public System.EventHandler<global::DevExpress.Android.CollectionView.Core.SingleTapConfirmedEventArgs>? OnSingleTapConfirmedHandler;
		public System.EventHandler<global::DevExpress.Android.CollectionView.Core.SingleTapUpEventArgs>? OnSingleTapUpHandler;
		public System.EventHandler<global::DevExpress.Android.CollectionView.Core.UpEventArgs>? UpHandler;

		/// <summary>
		/// True only when all seven handler fields are null.
		/// </summary>
		internal static bool __IsEmpty (IGestureInteractionListenerImplementor value)
		{
			return value.DownHandler == null && value.MoveHandler == null && value.OnDoubleTapHandler == null && value.OnLongPressHandler == null && value.OnSingleTapConfirmedHandler == null && value.OnSingleTapUpHandler == null && value.UpHandler == null;
		}
	}
}
