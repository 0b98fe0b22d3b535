using DevExpress.Maui.Editors;
using TentataVenditaApp.Domains.Giro;
using TentataVenditaApp.Domains.Magazzino;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Pages.Common;
using TentataVenditaApp.Shared;
using Xunit;

namespace TentataVenditaApp.Tests.FineGiornata;

/// <summary>
/// Each test starts from the imported sample day, with a Shell as the window's page as in the app (the end-of-day view
/// models navigate and alert through Shell.Current), and a printer of its own; the window gets its page back after.
/// </summary>
public abstract class FineGiornataTest : IAsyncLifetime
{
    protected static readonly TimeSpan Wait = TimeSpan.FromSeconds(5);

    private Page windowPage;

    protected string PrinterFile { get; private set; }

    public async Task InitializeAsync()
    {
        await TestApp.ImportSampleDayAsync();

        var dir = Directory.CreateTempSubdirectory("tv-printers").FullName;
        Environment.SetEnvironmentVariable("TV_BT_PAIRED", "RW420GM=AA:BB:CC:DD:EE:09");
        Environment.SetEnvironmentVariable("TV_BT_PRINTER_DIR", dir);
        PrinterFile = Path.Combine(dir, "RW420GM.prn");
        SharedResources.Settings = new Setting { AgenteCod = TestApp.SampleAgent, PrinterName = "RW420GM" };

        // Makes the window, if no test has yet.
        await TestApp.ShowAsync(new ContentPage());
        TestApp.Platform.Run(() =>
        {
            // FineGiro's colours, as App.xaml (still out of the build) gives them.
            foreach (var (key, color) in new[] { ("Primary", "#0E2E50"), ("White", "#FFFFFF"), ("LightGray", "#D3D3D3"), ("MediumGray", "#A0A0A0") })
                Application.Current!.Resources[key] = Color.FromArgb(color);
            windowPage = TestApp.Platform.Window.Page;
            TestApp.Platform.Window.Page = new Shell { Items = { new ShellContent { Content = new ContentPage() } } };
        });
    }

    public Task DisposeAsync()
    {
        TestApp.Platform.Run(() => TestApp.Platform.Window.Page = windowPage);
        return Task.CompletedTask;
    }

    protected static T Find<T>(Page page, Func<T, bool> match) where T : Element =>
        TestApp.Platform.Run(() => page.GetVisualTreeDescendants().OfType<T>().Single(match));

    protected static NumericEdit Field(Page page, string label) => Find<NumericEdit>(page, f => f.LabelText == label);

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
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => TestApp.Platform.CurrentPage is PrintPage page && page.FindByName<ChoiceChipGroup>("rbStampanti").SelectedItem != null, Wait));
        var printPage = TestApp.Platform.CurrentPage;
        TestApp.Platform.Run(() => printPage.FindByName<Button>("BtnPrint").SendClicked());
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
