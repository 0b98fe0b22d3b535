using Microsoft.Maui.Controls;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Pages.GiacenzeAutomezzo;
using TentataVenditaApp.Shared;
using Xunit;

namespace TentataVenditaApp.Tests.GiacenzeAutomezzo;

/// <summary>
/// The stock pages on the imported sample day, with a paired printer; the pages a test leaves open
/// are closed after it, so they stop listening as leaving them in the app does.
/// </summary>
public abstract class GiacenzeAutomezzoTests : IAsyncLifetime
{
    /// <summary>The first printer TV_BT_PAIRED pairs; when it names none, these tests pair one.</summary>
    protected static readonly string Stampante = PairedPrinter();

    public async Task InitializeAsync()
    {
        await TestApp.ImportSampleDayAsync();
        SharedResources.Agente = await TestApp.Get<IAgenteService>().GetAsync();
        SharedResources.Settings = new Setting { PrinterName = Stampante };
    }

    public Task DisposeAsync() => TestApp.Platform.RunAsync(() => Shell.Current.Navigation.PopToRootAsync(false));

    private static string PairedPrinter()
    {
        var paired = Environment.GetEnvironmentVariable("TV_BT_PAIRED");
        if (string.IsNullOrWhiteSpace(paired))
            Environment.SetEnvironmentVariable("TV_BT_PAIRED", paired = "RW420=AA:BB:CC:DD:EE:07");
        return paired.Split(';')[0].Split('=')[0].Trim();
    }

    protected static Task<TPage> OpenAsync<TPage>() where TPage : Page => TestApp.ShowAsync(TestApp.Get<TPage>());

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
