using Microsoft.Maui.Controls;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Pages.GiacenzeAutomezzo;
using TentataVenditaApp.Shared;
using Xunit;

namespace TentataVenditaApp.Tests.GiacenzeAutomezzo;

/// <summary>
/// The stock pages alert and navigate through Shell.Current, as under the app's Shell: while a test
/// runs the window holds a Shell on the imported sample day, and its earlier page comes back after.
/// </summary>
public abstract class GiacenzeAutomezzoTests : IAsyncLifetime
{
    /// <summary>The first printer TV_BT_PAIRED pairs; when it names none, these tests pair one.</summary>
    protected static readonly string Stampante = PairedPrinter();

    private Page previous;

    public async Task InitializeAsync()
    {
        await TestApp.ImportSampleDayAsync();
        SharedResources.Agente = await TestApp.Get<IAgenteService>().GetAsync();
        SharedResources.Settings = new Setting { PrinterName = Stampante };
        if (TestApp.Platform.Window == null)
            await TestApp.ShowAsync(new ContentPage());
        previous = TestApp.Platform.Run(() =>
        {
            var page = TestApp.Platform.Window.Page;
            TestApp.Platform.Window.Page = new Shell { Items = { new ShellContent { Content = new ContentPage() } } };
            return page;
        });
    }

    public Task DisposeAsync() => TestApp.Platform.RunAsync(async () =>
    {
        // Closing the pages left open lets them stop listening, as leaving them in the app does.
        await Shell.Current.Navigation.PopToRootAsync(false);
        TestApp.Platform.Window.Page = previous;
    });

    private static string PairedPrinter()
    {
        var paired = Environment.GetEnvironmentVariable("TV_BT_PAIRED");
        if (string.IsNullOrWhiteSpace(paired))
            Environment.SetEnvironmentVariable("TV_BT_PAIRED", paired = "RW420=AA:BB:CC:DD:EE:07");
        return paired.Split(';')[0].Split('=')[0].Trim();
    }

    /// <summary>Pushes the page as the menus do and waits for it to appear.</summary>
    protected static async Task<TPage> OpenAsync<TPage>() where TPage : Page
    {
        var page = TestApp.Get<TPage>();
        await TestApp.Platform.RunAsync(() => Shell.Current.Navigation.PushAsync(page, false));
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => TestApp.Platform.CurrentPage == page, TimeSpan.FromSeconds(5)));
        return page;
    }

    /// <summary>Opens MOVIMENTI and taps the movement type's button.</summary>
    protected static async Task<MovimentiPage> OpenMovimentoAsync(string button)
    {
        var menu = await OpenAsync<MovimentiMenuPage>();
        TestApp.Platform.Run(() => menu.FindByName<Button>(button).SendClicked());
        return await WaitForPageAsync<MovimentiPage>();
    }

    /// <summary>The CaricoView or ScaricoView the page hosts.</summary>
    protected static View Form(MovimentiPage page) => page.FindByName<ContentView>("FormHost").Content;

    protected static async Task<TPage> WaitForPageAsync<TPage>() where TPage : Page
    {
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => TestApp.Platform.CurrentPage is TPage, TimeSpan.FromSeconds(5)), $"{typeof(TPage).Name} non mostrata: {TestApp.Platform.CurrentPage}");
        return (TPage)TestApp.Platform.CurrentPage;
    }

    /// <summary>
    /// Presses STAMPA on the print page shown, waits for the caller's success callback to end and
    /// returns what reached the printer.
    /// </summary>
    protected static async Task<string> PrintAsync()
    {
        var file = Path.Combine(Environment.GetEnvironmentVariable("TV_BT_PRINTER_DIR") ?? Path.Combine(Path.GetTempPath(), "printers"), Stampante + ".prn");
        File.Delete(file);
        var printPage = await WaitForPageAsync<Pages.Common.PrintPage>();
        var printed = new TaskCompletionSource();
        TestApp.Platform.Run(() =>
        {
            var callback = printPage.OnPrintSuccessCallback;
            printPage.OnPrintSuccessCallback = async () =>
            {
                await callback();
                printed.SetResult();
            };
            printPage.FindByName<Button>("BtnPrint").SendClicked();
        });
        Assert.True(await Task.WhenAny(printed.Task, Task.Delay(TimeSpan.FromSeconds(10))) == printed.Task, "stampa non terminata");
        return File.ReadAllText(file);
    }

    protected static async Task<Maui.Android.Headless.PendingDialog> AnswerAsync(string answer)
    {
        var dialog = await TestApp.Platform.WaitForDialogAsync(TimeSpan.FromSeconds(5));
        dialog.Answer(answer);
        return dialog;
    }
}
