/*
 * Hides the Android soft keyboard from the window of the focused view in the current activity,
 * then clears focus from that window's root view so no field keeps it.
 */
using Android.App;
using Android.Content;
using Android.Views.InputMethods;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
namespace TentataVenditaApp.Platforms;

public static class KeyboardHelper
{
    public static void HideKeyboard()
    {
        if (Platform.AppContext.GetSystemService(Context.InputMethodService) is InputMethodManager inputMethodManager)
        {
            var activity = Platform.CurrentActivity;
            var token = activity.CurrentFocus?.WindowToken;

            inputMethodManager.HideSoftInputFromWindow(token, HideSoftInputFlags.None);
            activity.Window.DecorView.ClearFocus();
        }
    }
}
