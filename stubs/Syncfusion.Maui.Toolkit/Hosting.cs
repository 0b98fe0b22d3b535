// Stand-in for the Syncfusion MAUI Toolkit's hosting extension (not served here): the app only registers it.
using Microsoft.Maui.Hosting;

namespace Syncfusion.Maui.Toolkit.Hosting;

public static class AppHostBuilderExtensions
{
    public static MauiAppBuilder ConfigureSyncfusionToolkit(this MauiAppBuilder builder) => builder;
}
