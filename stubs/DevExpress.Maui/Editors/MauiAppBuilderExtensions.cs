// Stand-in for the vendor's builder extensions, written from the app's callers: nothing to register here.
using Microsoft.Maui.Hosting;

namespace DevExpress.Maui;

public static class MauiAppBuilderExtensions
{
    public static MauiAppBuilder UseDevExpress(this MauiAppBuilder builder, bool useLocalization = true) => builder;

    public static MauiAppBuilder UseDevExpressEditors(this MauiAppBuilder builder) => builder;

    public static MauiAppBuilder UseDevExpressControls(this MauiAppBuilder builder) => builder;

    public static MauiAppBuilder UseDevExpressCollectionView(this MauiAppBuilder builder) => builder;
}
