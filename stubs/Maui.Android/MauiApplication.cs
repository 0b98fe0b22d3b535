// Stands in for MAUI's Android Microsoft.Maui.MauiApplication: Android creates it, its OnCreate builds the MauiApp.
using Android.Runtime;
using Microsoft.Extensions.DependencyInjection;

namespace Microsoft.Maui;

public abstract class MauiApplication : Android.App.Application, IPlatformApplication
{
    protected MauiApplication(IntPtr handle, JniHandleOwnership ownership)
        : base(handle, ownership)
    {
    }

    public IServiceProvider Services { get; protected set; }

    public IApplication Application { get; protected set; }

    protected abstract MauiApp CreateMauiApp();

    /// <summary>Android calls this on the UI thread once the application object exists.</summary>
    public override void OnCreate()
    {
        var mauiApp = CreateMauiApp();
        Services = mauiApp.Services;
        IPlatformApplication.Current = this;
        Application = Services.GetRequiredService<IApplication>();
        base.OnCreate();
    }
}
