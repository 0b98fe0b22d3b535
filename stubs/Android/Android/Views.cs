// Stands in for Android.Views, Media, Widget and Graphics of Mono.Android (and Kotlin.Enums): views hold no pixels on the host.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Views
{
    public class View : Java.Lang.Object
    {
        public View(Context? context)
        {
        }

        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Always null here, unlike Android, which gives the window's token once the view is
        /// attached.
        /// </summary>
        public IBinder? WindowToken => null;

        /// <summary>
        /// Empty here, unlike Android, which takes the focus from the view.
        /// </summary>
        public void ClearFocus()
        {
        }
    }

    public abstract class ViewGroup : View
    {
        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected abstract void OnLayout(bool changed, int l, int t, int r, int b);
    }

    public class Window : Java.Lang.Object
    {
        internal Window(Context context) => DecorView = new View(context);

        public View DecorView { get; }
    }

    public sealed class MotionEvent : Java.Lang.Object
    {
        internal MotionEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    public class GestureDetector : Java.Lang.Object
    {
        public class SimpleOnGestureListener : Java.Lang.Object
        {
            protected SimpleOnGestureListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
        }
    }
}

namespace Android.Views.InputMethods
{
    public enum HideSoftInputFlags
    {
        None = 0,
        ImplicitOnly = 1,
        NotAlways = 2,
    }

    public class InputMethodManager : Java.Lang.Object
    {
        // No soft keyboard is shown on the host, so there is nothing to hide.
        public bool HideSoftInputFromWindow(IBinder? windowToken, HideSoftInputFlags flags) => false;
    }
}

namespace Android.Media
{
    public enum SoundEffect
    {
        Click = 0,
    }

    public class AudioManager : Java.Lang.Object
    {
        /// <summary>
        /// Empty here, unlike Android, which plays the effect.
        /// </summary>
        public void PlaySoundEffect(SoundEffect effectType)
        {
        }
    }
}

namespace Android.Widget
{
    // Nothing here is called: the type only gives the files' `using Android.Widget;` a namespace.
    public class Toast : Java.Lang.Object
    {
    }
}

namespace Android.Graphics
{
    public sealed class Rect : Java.Lang.Object
    {
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
    }
}

namespace Kotlin.Enums
{
    public interface IEnumEntries : Android.Runtime.IJavaObject
    {
    }
}
