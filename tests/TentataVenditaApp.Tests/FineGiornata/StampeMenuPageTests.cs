/*
 * Tests StampeMenuPage: each print button reaches the printer and sets its own printed flag, the
 * global print runs three of the four prints in order, and Incassi and Riepilogo stay disabled
 * until the round is closed with final km. OpenAsync adds a DDT and an unload to the depot to the
 * sample day and, unless told otherwise, sets the final km.
 */
using TentataVenditaApp.Domains.Ddt;
using TentataVenditaApp.Domains.Magazzino;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Pages.FineGiornata;
using Xunit;

namespace TentataVenditaApp.Tests.FineGiornata;

public class StampeMenuPageTests : FineGiornataTest
{
    /// <summary>
    /// Resolved once for each test instance, when xUnit builds the class for that test.
    /// </summary>
    private readonly IAgenteService agenti = TestApp.Get<IAgenteService>();

    /// <summary>A day with one DDT and one unload to the depot, closed with its km unless told otherwise.</summary>
    private async Task<StampeMenuPage> OpenAsync(bool fineGiro = true)
    {
        await TestApp.Get<IDdtService>().UpsertAsync(new Ddt { BolNum = 121, BolData = TestApp.SampleDay, BolAge = TestApp.SampleAgent, BolCliCons = "00101", BolImponibile = 100, BolTotale = 110 }, []);
        // The unload is stored with a negative quantity: 6 of lot L101A leave the van.
        await TestApp.Get<IMagazzinoService>().InsertBulkAsync([new MovimentoMagazzino { TipoDocumento = TipoDocumento.ScaricoADeposito, CodiceArticolo = 101, Quantita = -6, Lotto = "L101A", Data = TestApp.SampleDay }]);
        if (fineGiro)
            await SetKmFinaliAsync(250);
        return await TestApp.ShowAsync(TestApp.Get<StampeMenuPage>());
    }

    private async Task<string> PrintAsync(StampeMenuPage page, string button)
    {
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => page.FindByName<Button>(button).IsEnabled, Wait));
        TestApp.Platform.Run(() => page.FindByName<Button>(button).SendClicked());
        return await PrintAsync();
    }

    [Theory]
    [InlineData("BtnStampaDocEmessi", "D O C U M E N T I   E M E S S I")]
    [InlineData("BtnStampaIncassi", "I N C A S S I   -   R I M B O R S I")]
    [InlineData("BtnStampaRiepilogo", "R I E P I L O G O   D E L   G I O R N O")]
    [InlineData("BtnStampaVariazioni", "S C A R I C O   A   D E P O S I T O")]
    public async Task Stampa_ReachesThePrinterAndSetsItsFlag(string button, string title)
    {
        // Maps each button to the IAgenteService check of its flag. Any other button falls to the
        // variations flag.
        Func<Task<bool>> printed = button switch
        {
            "BtnStampaDocEmessi" => agenti.IsStampaDocumentiEmessiPrintedAsync,
            "BtnStampaIncassi" => agenti.IsStampaIncassiPrintedAsync,
            "BtnStampaRiepilogo" => agenti.IsStampaRiepilogoPrintedAsync,
            _ => agenti.IsStampaVariazioniPrintedAsync
        };
        var page = await OpenAsync();
        // The flag must be unset before printing, or the final wait would pass at once.
        Assert.False(await printed());

        Assert.Contains(title, await PrintAsync(page, button));
        // The flag is polled for up to five seconds rather than read once.
        await WaitForAsync(printed);
    }

    [Fact]
    public async Task StampaGlobale_PrintsDocumentsReceiptsAndSummary_AndSetsTheirFlags()
    {
        var page = await OpenAsync();

        var stampa = await PrintAsync(page, "BtnStampaGlobale");
        // Compares the positions of the titles: documents, then receipts, then the day summary.
        Assert.True(stampa.IndexOf("D O C U M E N T I") < stampa.IndexOf("I N C A S S I") && stampa.IndexOf("I N C A S S I") < stampa.IndexOf("R I E P I L O G O"));
        await WaitForAsync(async () => await agenti.IsStampaDocumentiEmessiPrintedAsync() && await agenti.IsStampaIncassiPrintedAsync() && await agenti.IsStampaRiepilogoPrintedAsync());
        // The variations print is not part of the global print, so its flag stays unset.
        Assert.False(await agenti.IsStampaVariazioniPrintedAsync());
    }

    [Fact]
    public async Task IncassiAndRiepilogo_WaitForTheFineGiro()
    {
        var page = await OpenAsync(fineGiro: false);

        // Greyed once the page has read the state.
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => page.FindByName<Button>("BtnStampaIncassi").Opacity == 0.5 && page.FindByName<Button>("BtnStampaRiepilogo").Opacity == 0.5, Wait));
        Assert.False(TestApp.Platform.Run(() => page.FindByName<Button>("BtnStampaIncassi").IsEnabled || page.FindByName<Button>("BtnStampaRiepilogo").IsEnabled));
    }
}
