/*
 * Tests MovimentiMenuPage: reopening a saved document read-only for reprint, the variations print
 * and its flag, and the question asked before a new movement once the variations are printed.
 * SaveDocumentAsync writes rows directly through IMagazzinoService, with one document number for
 * all of a document's rows. Each test therefore starts with documents already saved on the sample
 * day.
 */
using DevExpress.Maui.DataGrid;
using TentataVenditaApp.Domains.Magazzino;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Pages.GiacenzeAutomezzo;
using Xunit;

namespace TentataVenditaApp.Tests.GiacenzeAutomezzo;

public class MovimentiMenuPageTests : GiacenzeAutomezzoTests
{
    /// <summary>
    /// Every row gets the same expiry and the sample day. Unloads are passed in with negative
    /// quantities.
    /// </summary>
    private static Task SaveDocumentAsync(TipoDocumento tipo, int numero, params (int ArtCod, decimal Quantita, string Lotto)[] righe) =>
        TestApp.Get<IMagazzinoService>().InsertBulkAsync(righe.Select(r => new MovimentoMagazzino
        {
            TipoDocumento = tipo, NumeroDocumento = numero, CodiceArticolo = r.ArtCod, Quantita = r.Quantita, Lotto = r.Lotto,
            Scadenza = new DateOnly(2026, 3, 20), Data = TestApp.SampleDay
        }).ToList());

    [Fact]
    public async Task Documenti_ReopensASavedDocumentForReprint()
    {
        await SaveDocumentAsync(TipoDocumento.CaricoDaDeposito, 1, (103, 10, "L103B"));
        await SaveDocumentAsync(TipoDocumento.ScaricoAVenditore, 2, (101, -20, "L101B"), (104, -4, "L104A"));
        var menu = await OpenAsync<MovimentiMenuPage>();
        TestApp.Platform.Run(() => menu.FindByName<Button>("BtnDocumenti").SendClicked());
        var documenti = (await WaitForPageAsync<VisualizzaMovimentiPage>()).GetVisualTreeDescendants().OfType<DataGridView>().Single();
        // The grid has one row per document, not per movement: three movements make two rows here.
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => documenti.VisibleRowCount == 2, TimeSpan.FromSeconds(5)));

        // Row 0 opens the unload to the seller, the document with two rows.
        TestApp.Platform.Run(() => documenti.SendTap(0));
        var page = await WaitForPageAsync<MovimentiPage>();
        var righe = page.FindByName<DataGridView>("dataGrid");
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => righe.VisibleRowCount == 2, TimeSpan.FromSeconds(5)));
        // Quantities stored as -20 and -4 are shown without their sign.
        Assert.Equal([20m, 4m], Enumerable.Range(0, 2).Select(i => righe.GetCellValue(i, "Quantita")));
        // A reopened document cannot be saved again.
        Assert.False(page.FindByName<Button>("BtnSalva").IsEnabled);

        TestApp.Platform.Run(() => page.FindByName<Button>("BtnStampa").SendClicked());
        var stampa = await PrintAsync();
        // Printed rows use the four-digit code and the unsigned quantity.
        Assert.Contains("0101|20|L101B|20/03/2026", stampa);
        Assert.Contains("0104|4|L104A|20/03/2026", stampa);
    }

    [Fact]
    public async Task StampaVariazioni_PrintsTheMovementsAndMarksThemPrinted()
    {
        await SaveDocumentAsync(TipoDocumento.ScaricoADeposito, 1, (102, -6, "L102A"));
        await SaveDocumentAsync(TipoDocumento.CaricoDaVenditore, 2, (105, 1.5m, "L105C"));
        var menu = await OpenAsync<MovimentiMenuPage>();
        TestApp.Platform.Run(() => menu.FindByName<Button>("BtnStampaVariazioni").SendClicked());

        var stampa = await PrintAsync();
        Assert.Contains("S C A R I C O   A   D E P O S I T O", stampa);
        Assert.Contains("0102 YOGURT BIANCO 125 G", stampa);
        Assert.Contains("0105 GRANA STAGIONATO A PESO", stampa);
        // Read once, without polling, because the base class's PrintAsync returns only after the
        // page's success callback has finished.
        Assert.True(await TestApp.Get<IAgenteService>().IsStampaVariazioniPrintedAsync());
    }

    [Fact]
    public async Task Movimento_AfterTheVariationsPrintAsksBeforeItMustBeRedone()
    {
        await TestApp.Get<IAgenteService>().SetStampaVariazioniPrintedAsync(true);
        var carico = (await OpenAsync<MovimentiMenuPage>()).FindByName<Button>("BtnCaricoDaDeposito");

        TestApp.Platform.Run(carico.SendClicked);
        Assert.StartsWith("La stampa variazioni e' gia' stata effettuata", (await AnswerAsync("No")).Message);
        // After No, the test waits for the button to be enabled again, and the flag stays set.
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => carico.IsEnabled, TimeSpan.FromSeconds(5)));
        Assert.True(await TestApp.Get<IAgenteService>().IsStampaVariazioniPrintedAsync());

        TestApp.Platform.Run(carico.SendClicked);
        // Answering Si opens the movement page and clears the flag, so the variations must be
        // printed again.
        await AnswerAsync("Si");
        await WaitForPageAsync<MovimentiPage>();
        Assert.False(await TestApp.Get<IAgenteService>().IsStampaVariazioniPrintedAsync());
    }
}
