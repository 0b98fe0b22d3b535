using Maui.Android.Headless;
using Microsoft.Extensions.DependencyInjection;
using TentataVenditaApp.Data;
using TentataVenditaApp.Domains.ImportData;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TentataVenditaApp.Tests;

/// <summary>
/// The app's services on the headless platform, built once per test run: SharedResources reads the
/// data folder once, so every test shares one SQLite file.
/// </summary>
public static class TestApp
{
    private static readonly Lazy<IServiceProvider> services = new(() =>
    {
        HeadlessPlatform.Start(Directory.CreateTempSubdirectory("tv-tests").FullName);

        return MauiProgram.CreateMauiApp().Services;
    });

    public static IServiceProvider Services => services.Value;

    public static HeadlessPlatform Platform => services.Value != null ? HeadlessPlatform.Current : null;

    public static T Get<T>() => Services.GetRequiredService<T>();

    /// <summary>The sample day that tests/servers.sh publishes on the server stand-in.</summary>
    public static readonly DateTime SampleDay = new(2026, 3, 2);

    public const int SampleAgent = 7;

    /// <summary>Imports the sample day from the server stand-in as ImportDataPage does, into a cleared database.</summary>
    public static async Task ImportSampleDayAsync()
    {
        Assert.True(Environment.GetEnvironmentVariable("TV_BLOB_STORAGE") != null, "TV_BLOB_STORAGE non impostata: avviare i server (tests/servers.sh)");
        var result = await Get<ISyncService>().SyncFromServerAsync(SampleDay, SampleAgent);
        Assert.All(result, r => Assert.True(r!.Success, $"{r.Type}: {r.Exception}"));
    }

    /// <summary>
    /// Shows the page in the window as the app's navigation would, and waits for it to appear; the window
    /// holds a Shell as the app's does (the view models navigate and ask through Shell.Current), and the
    /// app's resources.
    /// </summary>
    public static async Task<TPage> ShowAsync<TPage>(TPage page) where TPage : Page
    {
        var platform = HeadlessPlatform.Current;
        await platform.RunAsync(async () =>
        {
            if (platform.Window == null)
            {
                // Made before the window's application, which then stays Application.Current.
                var resources = ((Application)Get<IApplication>()).Resources;
                platform.CreateWindow(new Application
                {
                    Resources = resources,
                    MainPage = new Shell { Items = { new ShellContent { Content = new ContentPage() } } }
                }, Services);
            }
            await platform.Window.Page!.Navigation.PushAsync(page, false);
        });
        await platform.WaitUntilAsync(() => platform.CurrentPage == page, TimeSpan.FromSeconds(5));
        return page;
    }
}
