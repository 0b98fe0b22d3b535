/*
 * Wraps each gesture callback's MotionEvent in an EventArgs type so managed handlers can receive
 * it through EventHandler<T>. Types for callbacks that return a bool (move, double tap, confirmed
 * single tap, single tap up, up) add a settable Handled flag. The listener implementor creates
 * them with Handled set to true and hands the flag's value back to Java after the handler runs.
 * Down and long press return nothing, so their types carry only the event.
 */
using System;
using Android.Views;

namespace DevExpress.Android.CollectionView.Core
{

    /// <summary>
    /// No Handled flag here: the down callback returns void, so nothing a handler set could reach
    /// the caller.
    /// </summary>
    public class DownEventArgs : EventArgs
    {
        private MotionEvent e;

        public DownEventArgs(MotionEvent e)
        {
            this.e = e;
        }

        public MotionEvent Event
        {
            get { return e; }
        }
    }


    public class MoveEventArgs : EventArgs
    {
        private bool handled;
        private MotionEvent e;

        /// <summary>
        /// Starts as whatever the constructor got; a handler may clear it, and the value left after
        /// the handler runs becomes the move callback's result.
        /// </summary>
        public bool Handled
        {
            get { return handled; }
			set { handled = value; }
        }

        public MoveEventArgs(bool handled, MotionEvent e)
        {
            this.handled = handled;
            this.e = e;
        }

        public MotionEvent Event
        {
            get { return e; }
        }
    }


    public class DoubleTapEventArgs : EventArgs
    {
        private bool handled;
        private MotionEvent e;

        public bool Handled
        {
            get { return handled; }
			set { handled = value; }
        }

        public DoubleTapEventArgs(bool handled, MotionEvent e)
        {
            this.handled = handled;
            this.e = e;
        }

        public MotionEvent Event
        {
            get { return e; }
        }
    }


    /// <summary>
    /// Read-only like DownEventArgs, since long press also returns void.
    /// </summary>
    public class LongPressEventArgs : EventArgs
    {
        private MotionEvent e;

        public LongPressEventArgs(MotionEvent e)
        {
            this.e = e;
        }

        public MotionEvent Event
        {
            get { return e; }
        }
    }


    public class SingleTapConfirmedEventArgs : EventArgs
    {
        private bool handled;
        private MotionEvent e;

        public bool Handled
        {
            get { return handled; }
			set { handled = value; }
        }

		public SingleTapConfirmedEventArgs(bool handled, MotionEvent e)
        {
            this.handled = handled;
            this.e = e;
        }

        public MotionEvent Event
        {
            get { return e; }
        }
    }


    public class SingleTapUpEventArgs : EventArgs
    {
        private bool handled;
        private MotionEvent e;

        public bool Handled
        {
            get { return handled; }
			set { handled = value; }
        }

		/// <summary>
		/// The handled argument sets the starting value a handler sees; every construction in the
		/// listener implementor passes true.
		/// </summary>
		public SingleTapUpEventArgs(bool handled, MotionEvent e)
        {
            this.handled = handled;
            this.e = e;
        }

        public MotionEvent Event
        {
            get { return e; }
        }
    }


    public class UpEventArgs : EventArgs
    {
        private bool handled;
        private MotionEvent e;

        public bool Handled
        {
            get { return handled; }
			set { handled = value; }
        }

        public UpEventArgs(bool handled, MotionEvent e)
        {
            this.handled = handled;
            this.e = e;
        }

        public MotionEvent Event
        {
            get { return e; }
        }
    }
}
