/*
 * Android application class that the runtime builds through the JNI handle constructor. Building
 * the app is handed to MauiProgram, and Resource exposes the generated resource constants.
 */
using Android.App;
using Android.Runtime;

namespace TentataVenditaApp;

[Application]
public class MainApplication : MauiApplication
{
    /// <inheritdoc />
    public MainApplication(IntPtr handle, JniHandleOwnership ownership)
        : base(handle, ownership)
    {
    }

    /// <inheritdoc />
    protected override MauiApp CreateMauiApp()
    {
        return MauiProgram.CreateMauiApp();
    }
}

/// <summary>
///     Resource.
/// </summary>
public class Resource : _Microsoft.Android.Resource.Designer.ResourceConstant
{
}
