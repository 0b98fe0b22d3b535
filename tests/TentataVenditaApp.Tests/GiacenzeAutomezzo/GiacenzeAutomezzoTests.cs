using Microsoft.Maui.Controls;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Pages.GiacenzeAutomezzo;
using TentataVenditaApp.Shared;
using Xunit;

namespace TentataVenditaApp.Tests.GiacenzeAutomezzo;

/// <summary>
/// The stock pages on the imported sample day, on a device paired with the RW420 only; the pages a
/// test leaves open are closed after it, so they stop listening as leaving them in the app does.
/// </summary>
public abstract class GiacenzeAutomezzoTests : IAsyncLifetime
{
    public async Task InitializeAsync()
    {
        await TestApp.ImportSampleDayAsync();
        SharedResources.Agente = await TestApp.Get<IAgenteService>().GetAsync();
        StampanteDiProva.Collega();
    }

    public Task DisposeAsync() => TestApp.Platform.RunAsync(() => Shell.Current.Navigation.PopToRootAsync(false));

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
        var file = StampanteDiProva.File;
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
