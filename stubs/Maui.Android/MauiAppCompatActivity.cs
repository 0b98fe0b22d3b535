// Stands in for MAUI's Android Microsoft.Maui.MauiAppCompatActivity: OnCreate opens the app's window on the headless platform.
using Android.OS;
using Maui.Android.Headless;
using Microsoft.Maui.ApplicationModel;

namespace Microsoft.Maui;

public class MauiAppCompatActivity : AndroidX.AppCompat.App.AppCompatActivity
{
    /// <summary>Creates the window of the MauiApplication's app, as the activity's content.</summary>
    protected override void OnCreate(Bundle savedInstanceState)
    {
        base.OnCreate(savedInstanceState);
        AndroidPlatform.Current = this;
        var application = IPlatformApplication.Current ??
                          throw new InvalidOperationException("Nessuna MauiApplication creata");
        HeadlessPlatform.Current.CreateWindow(application.Application, application.Services);
    }
}
