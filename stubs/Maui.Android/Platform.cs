// Stands in for the Android members of Essentials' Microsoft.Maui.ApplicationModel.Platform: the app context and the current activity.
using Android.App;
using Android.Content;

namespace Microsoft.Maui.ApplicationModel;

/// <summary>
/// Essentials' net10.0 assembly already has an empty Platform class, so the Android members join it as
/// static extension members: <c>Platform.AppContext</c> and <c>Platform.CurrentActivity</c> read as on Android.
/// </summary>
public static class AndroidPlatform
{
    internal static Activity Current { get; set; }

    extension(Platform)
    {
        public static Context AppContext => Android.App.Application.Context;

        public static Activity CurrentActivity => Current;
    }
}
