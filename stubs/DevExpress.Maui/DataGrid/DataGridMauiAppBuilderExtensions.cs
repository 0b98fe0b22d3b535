// Stand-in for the vendor's data grid builder extension, written from the app's callers: nothing to register here.
using Microsoft.Maui.Hosting;

namespace DevExpress.Maui;

public static class DataGridMauiAppBuilderExtensions
{
    public static MauiAppBuilder UseDevExpressDataGrid(this MauiAppBuilder builder) => builder;
}
