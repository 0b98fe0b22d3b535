/*
 * Serves as the shared base for the end-of-day page tests. Before each test it imports the sample
 * day, connects StampanteDiProva and shows a page. Its helpers find controls on the UI thread,
 * poll service state, drive a print through PrintPage and set the day's checks (round done, final
 * km, inventory confirmed) through the services.
 */
using DevExpress.Maui.Editors;
using TentataVenditaApp.Domains.Giro;
using TentataVenditaApp.Domains.Magazzino;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Pages.Common;
using TentataVenditaApp.Shared;
using Xunit;

namespace TentataVenditaApp.Tests.FineGiornata;

/// <summary>
/// Each test starts from the imported sample day, with a printer of its own.
/// </summary>
public abstract class FineGiornataTest : IAsyncLifetime
{
    protected static readonly TimeSpan Wait = TimeSpan.FromSeconds(5);

    protected static string PrinterFile => StampanteDiProva.File;

    public async Task InitializeAsync()
    {
        await TestApp.ImportSampleDayAsync();

        StampanteDiProva.Collega();

        // Makes the window, if no test has yet.
        await TestApp.ShowAsync(new ContentPage());
    }

    public Task DisposeAsync() => Task.CompletedTask;

    /// <summary>
    /// Single throws when no descendant matches or when more than one does, so a label passed to
    /// Field must be unique on the page.
    /// </summary>
    protected static T Find<T>(Page page, Func<T, bool> match) where T : Element =>
        TestApp.Platform.Run(() => page.GetVisualTreeDescendants().OfType<T>().Single(match));

    protected static NumericEdit Field(Page page, string label) => Find<NumericEdit>(page, f => f.LabelText == label);

    /// <summary>
    /// Checks the condition every 20 ms. The assert fails on the first false check made after the
    /// five-second Wait deadline.
    /// </summary>
    protected static async Task WaitForAsync(Func<Task<bool>> condition)
    {
        var end = DateTime.UtcNow + Wait;
        while (!await condition())
        {
            Assert.True(DateTime.UtcNow < end, "condizione non raggiunta");
            await Task.Delay(20);
        }
    }

    /// <summary>Taps STAMPA on the PrintPage the app opened and returns what reached the printer.</summary>
    protected async Task<string> PrintAsync()
    {
        // Waits both for PrintPage and for a printer chip in rbStampanti to be selected.
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => TestApp.Platform.CurrentPage is PrintPage page && page.FindByName<ChoiceChipGroup>("rbStampanti").SelectedItem != null, Wait));
        var printPage = TestApp.Platform.CurrentPage;
        TestApp.Platform.Run(() => printPage.FindByName<Button>("BtnPrint").SendClicked());
        // The current page moving away from PrintPage is taken as the end of the print, and only
        // then is the printer file read.
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => TestApp.Platform.CurrentPage != printPage, Wait));
        return File.ReadAllText(PrinterFile);
    }

    protected static async Task SetGiroClientiDoneAsync() =>
        await TestApp.Get<IGiroService>().SetGiriDoneAsync(SharedResources.Agente.HeadGiroP);

    protected static async Task SetKmFinaliAsync(int km)
    {
        var agenti = TestApp.Get<IAgenteService>();
        var agente = await agenti.GetAsync();
        agente.HeadKmFina = km;
        await agenti.UpdateAsync(agente);
    }

    protected static async Task ConfirmInventarioAsync()
    {
        var inventario = TestApp.Get<IInventarioService>();
        await inventario.InitializeAsync();
        foreach (var articolo in await inventario.GetArticoliConLottiAsync())
            foreach (var lotto in articolo.Lotti)
                await inventario.SaveAsync(articolo.ArtCod, lotto with { IsConfirmed = true });
    }
}
