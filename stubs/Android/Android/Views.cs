// Stands in for Android.Views of Mono.Android: views hold no pixels on the host.
using Android.OS;

namespace Android.Views
{
    public class View : Java.Lang.Object
    {
        public IBinder? WindowToken => null;

        public void ClearFocus()
        {
        }
    }

    public class ViewGroup : View
    {
    }

    public class Window : Java.Lang.Object
    {
        public View DecorView { get; } = new View();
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
        public void PlaySoundEffect(SoundEffect effectType)
        {
        }
    }
}

namespace Android.Widget
{
    // Nothing here is called: the type only gives the files' `using Android.Widget;` a namespace.
    public class FrameLayout : Android.Views.ViewGroup
    {
    }
}
