/*
 * Tests the depot orders on the imported sample day: entering them, sending, printing, and the
 * order-date and unità rules. OpenAsync imports the day, sets SharedResources.Agente and a fresh
 * Settings naming the agent and Printer, then shows the page; TapAsync presses a button and waits
 * for the next page type. LoadAsync types an article code and returns the order date once the
 * description appears, and Add sets a quantity and completes it. UntilStoredAsync polls
 * IOrdineDepositoService because the store is written after the grid changes. SaveOrderAsync
 * stores one order directly, so the send and print tests need no typing.
 */
using System.Text.Json;
using Azure.Storage.Blobs;
using DevExpress.Maui.Controls;
using DevExpress.Maui.DataGrid;
using DevExpress.Maui.Editors;
using TentataVenditaApp.Domains.Agente;
using TentataVenditaApp.Domains.Articoli;
using TentataVenditaApp.Domains.Ordini;
using TentataVenditaApp.Domains.OrdiniDeposito;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Pages.Common;
using TentataVenditaApp.Pages.Ordini;
using TentataVenditaApp.Pages.Ordini.Dto;
using TentataVenditaApp.Shared;
using Xunit;

namespace TentataVenditaApp.Tests.Ordini;

/// <summary>
/// Depot orders on the imported sample day (Monday 2026-03-02, agent 7): entered, sent to the server
/// stand-in, printed, and the order-date and "unità" rules of OrdiniViewModel.
/// </summary>
public class OrdiniTests
{
    /// <summary>
    /// Named in Settings by every test and paired through TV_BT_PAIRED by the print test, whose
    /// output file is named after it.
    /// </summary>
    private const string Printer = "StampanteOrdini";
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(5);

    /// <summary>Imports the day and shows the page.</summary>
    private static async Task<TPage> OpenAsync<TPage>() where TPage : Page
    {
        await TestApp.ImportSampleDayAsync();
        SharedResources.Agente = await TestApp.Get<IAgenteService>().GetAsync();
        // Settings is replaced, not edited, so every field except AgenteCod and PrinterName keeps
        // its default.
        SharedResources.Settings = new Setting { AgenteCod = TestApp.SampleAgent, PrinterName = Printer };
        return await TestApp.ShowAsync(TestApp.Get<TPage>());
    }

    /// <summary>
    /// Asserting the wait turns a timeout into a test failure instead of a silent continue.
    /// </summary>
    private static async Task UntilAsync(Func<bool> condition) => Assert.True(await TestApp.Platform.WaitUntilAsync(condition, Wait));

    private static async Task<TPage> TapAsync<TPage>(Page page, string button) where TPage : Page
    {
        TestApp.Platform.Run(() => page.FindByName<Button>(button).SendClicked());
        await UntilAsync(() => TestApp.Platform.CurrentPage is TPage);
        // The cast cannot fail, since the wait above has just checked the page type.
        return (TPage)TestApp.Platform.CurrentPage;
    }

    /// <summary>Types the article code and presses Return; gives the order date shown once it is loaded.</summary>
    private static async Task<DateTime?> LoadAsync(OrdiniPage page, int artCod, string artDesc)
    {
        TestApp.Platform.Run(() =>
        {
            page.FindByName<TextEdit>("ArtCodEdit").Text = artCod.ToString();
            page.FindByName<TextEdit>("ArtCodEdit").SendCompleted();
        });
        // The description changing shows the article has loaded, so the date read next belongs to
        // this article.
        await UntilAsync(() => page.FindByName<TextEdit>("ArtDescEdit").Text == artDesc);
        return TestApp.Platform.Run(() => page.FindByName<DateEdit>("OrderDateEdit").Date);
    }

    private static void Add(OrdiniPage page, decimal quantity) => TestApp.Platform.Run(() =>
    {
        page.FindByName<NumericEdit>("QuantityEdit").Value = quantity;
        // Completing the editor adds a row, or updates the row loaded from the grid, as the edit
        // of the milk below shows.
        page.FindByName<NumericEdit>("QuantityEdit").SendCompleted();
    });

    private static async Task UntilStoredAsync(Func<IList<OrdineDepositoDto>, bool> condition)
    {
        // Up to 100 checks 50 ms apart, about 5 seconds in all; the loop ends early as soon as the
        // condition holds.
        for (var i = 0; i < 100 && !condition(await TestApp.Get<IOrdineDepositoService>().GetAllAsync()); i++)
            await Task.Delay(50);
        // The condition is checked once more so that running out of tries fails the test.
        Assert.True(condition(await TestApp.Get<IOrdineDepositoService>().GetAllAsync()));
    }

    /// <summary>
    /// Dated HeadDataGiro, while the upload test expects a file named after HeadDataOr.
    /// </summary>
    private static Task SaveOrderAsync() => TestApp.Get<IOrdineDepositoService>().SaveOrdersAsync(
        [new OrdineDeposito { ArtCod = 101, ArtDesc = "LATTE INT 1L", Quantity = 6, OrderDate = SharedResources.Agente.HeadDataGiro }]);

    [Fact]
    public async Task Ordini_EnteredByCodeAndBySearch_AreKeptOnComingBack()
    {
        var menu = await OpenAsync<OrdiniMenuPage>();
        var page = await TapAsync<OrdiniPage>(menu, "BtnOrdini");
        var grid = page.FindByName<DataGridView>("OrdersGrid");
        await LoadAsync(page, 101, "LATTE INT 1L");
        Add(page, 5);
        await UntilAsync(() => grid.VisibleRowCount == 1);

        TestApp.Platform.Run(() => page.FindByName<DXButton>("CercaButton").SendClicked());
        await UntilAsync(() => TestApp.Platform.CurrentPage is OrdiniRicercaProdottoPage);
        var search = (OrdiniRicercaProdottoPage)TestApp.Platform.CurrentPage;
        var found = search.FindByName<DataGridView>("dataGrid");
        // The search page lists five articles before filtering; "burro" must leave exactly one.
        await UntilAsync(() => found.VisibleRowCount == 5);
        TestApp.Platform.Run(() => search.FindByName<TextEdit>("txtSearch").Text = "burro");
        await UntilAsync(() => found.VisibleRowCount == 1);
        // GetCellAppearance may give null, and the ?. turns that into a failed NotNull rather than
        // an exception.
        Assert.NotNull(TestApp.Platform.Run(() => found.GetCellAppearance(0, "ArtDesc")?.BackgroundColor));
        TestApp.Platform.Run(() => found.SendTap(0, "ArtDesc"));
        // Tapping a result returns to the same OrdiniPage with the chosen article loaded.
        await UntilAsync(() => TestApp.Platform.CurrentPage == page && page.FindByName<TextEdit>("ArtDescEdit").Text == "BURRO 250");
        Add(page, 2);
        await UntilAsync(() => grid.VisibleRowCount == 2);

        // Change the milk's quantity from its row, then delete the butter.
        TestApp.Platform.Run(() => grid.SendTap(0, "Quantity"));
        // Tapping a row's quantity loads that row into the editors, so the Add of 8 that follows
        // replaces 5 instead of adding a row.
        await UntilAsync(() => page.FindByName<NumericEdit>("QuantityEdit").Value == 5);
        Add(page, 8);
        await UntilAsync(() => ((OrdineDto)grid.GetRowItem(0)).Quantity == 8);
        TestApp.Platform.Run(() => grid.SendTap(1, "Delete"));
        // The delete tap also loads the butter into the editors before the confirmation appears.
        await UntilAsync(() => page.FindByName<TextEdit>("ArtDescEdit").Text == "BURRO 250");
        var confirm = await TestApp.Platform.WaitForDialogAsync(Wait);
        Assert.Equal("Elimina articolo", confirm.Title);
        // This dialog's confirm button is labelled "Si", without the accent other pages use.
        confirm.Answer("Si");
        await UntilAsync(() => grid.VisibleRowCount == 1);
        // The store must show both the edited quantity and the deletion: one order of 8.
        await UntilStoredAsync(o => o.Count == 1 && o[0].Quantity == 8);

        TestApp.Platform.Run(() => page.FindByName<Button>("BtnIndietro").SendClicked());
        await UntilAsync(() => TestApp.Platform.CurrentPage == menu);
        // A new OrdiniPage is opened, so its one row comes from the store and not from the
        // previous page.
        var again = (await TapAsync<OrdiniPage>(menu, "BtnOrdini")).FindByName<DataGridView>("OrdersGrid");
        await UntilAsync(() => again.VisibleRowCount == 1);
        var kept = (OrdineDto)again.GetRowItem(0);
        Assert.Equal((101, 8m, SharedResources.Agente.HeadDataGiro), (kept.ArtCod, kept.Quantity, kept.OrderDate));
    }

    [Fact]
    public async Task InvioOrdini_UploadsTheOrdersUnderTheOrderDate()
    {
        var menu = await OpenAsync<OrdiniMenuPage>();
        await SaveOrderAsync();
        // The file name joins HeadDataOr as yyyyMMdd with "_07" under ordini/importing.
        var blob = new BlobContainerClient(Environment.GetEnvironmentVariable("TV_BLOB_STORAGE"), "tentata-vendita")
            .GetBlobClient($"ordini/importing/{SharedResources.Agente.HeadDataOr:yyyyMMdd}_07.json");
        // Deleting first means the download below can only read what this send wrote.
        await blob.DeleteIfExistsAsync();

        var page = await TapAsync<InvioOrdiniGprsPage>(menu, "BtnInvioOrdini");
        TestApp.Platform.Run(() => page.FindByName<Button>("BtnInvioOrdini").SendClicked());
        var done = await TestApp.Platform.WaitForDialogAsync(Wait);
        Assert.Equal("Ordine inviato con successo", done.Message);
        done.Answer("Ok");

        var sent = JsonSerializer.Deserialize<List<OrdineDepositoDto>>((await blob.DownloadContentAsync()).Value.Content.ToString());
        // SaveOrderAsync sets no unit, so the "PZ" in ArtPzUm comes from the sending side.
        Assert.Equal((101, 6m, "PZ"), (sent.Single().ArtCod, sent.Single().Quantity, sent.Single().ArtPzUm));
    }

    [Fact]
    public async Task InvioOrdini_WithoutOrders_ReportsTheError()
    {
        var menu = await OpenAsync<OrdiniMenuPage>();
        var page = await TapAsync<InvioOrdiniGprsPage>(menu, "BtnInvioOrdini");
        TestApp.Platform.Run(() => page.FindByName<Button>("BtnInvioOrdini").SendClicked());

        var error = await TestApp.Platform.WaitForDialogAsync(Wait);
        // Without SaveOrderAsync there is nothing to send, and the page reports an error and stays
        // open.
        Assert.Equal(("Errore", "Errore durante invio ordine"), (error.Title, error.Message));
        error.Answer("Ok");
        Assert.Same(page, TestApp.Platform.CurrentPage);
    }

    [Fact]
    public async Task StampaOrdini_ReachesThePrinter()
    {
        // The pairing is appended to whatever TV_BT_PAIRED already holds, keeping printers paired
        // by other tests.
        Environment.SetEnvironmentVariable("TV_BT_PAIRED", Environment.GetEnvironmentVariable("TV_BT_PAIRED") + $";{Printer}=00:11:22:33:44:08");
        // The output goes to TV_BT_PRINTER_DIR, or a printers folder under the temp path, in a
        // file named after the printer; an old one is removed so it cannot satisfy the wait.
        var file = Path.Combine(Environment.GetEnvironmentVariable("TV_BT_PRINTER_DIR") ?? Path.Combine(Path.GetTempPath(), "printers"), Printer + ".prn");
        if (File.Exists(file))
            File.Delete(file);
        var menu = await OpenAsync<OrdiniMenuPage>();
        await SaveOrderAsync();

        var print = await TapAsync<PrintPage>(menu, "BtnStampaOrdini");
        TestApp.Platform.Run(() => print.FindByName<Button>("BtnPrint").SendClicked());

        // Waiting for the last-page footer makes sure the file is complete before its other lines
        // are checked.
        await UntilAsync(() => File.Exists(file) && File.ReadAllText(file).Contains("Pagina 1 di 1"));
        Assert.Contains("O R D I N A Z I O N E   A   D E P O S I T O", File.ReadAllText(file));
        Assert.Contains("0101 LATTE INT 1L", File.ReadAllText(file));
    }

    [Fact]
    public async Task OrderDate_IsHeadDataOrWithoutASchedule_ElseTheNextSellingDay()
    {
        var page = await OpenAsync<OrdiniPage>();
        // Article 901 has seven zeros in both day fields and must take HeadDataOr as its order
        // date.
        await TestApp.Get<IArticoloService>().InsertAsync(new Articolo { ArtCod = 901, ArtMinidesc = "SEMPRE", ArtUmisura = "PZ", ArtOrdinazioniDay = "0000000", ArtVenditaDay = "0000000" });
        // Ordered on Monday (2), sold on Wednesday (4).
        await TestApp.Get<IArticoloService>().InsertAsync(new Articolo { ArtCod = 902, ArtMinidesc = "LUNEDI", ArtUmisura = "PZ", ArtOrdinazioniDay = "2", ArtVenditaDay = "4" });

        Assert.Equal(SharedResources.Agente.HeadDataOr, await LoadAsync(page, 901, "SEMPRE"));
        // The expected date is two days after the imported Monday, the first day matching
        // ArtVenditaDay.
        Assert.Equal(new DateTime(2026, 3, 4), await LoadAsync(page, 902, "LUNEDI"));
    }

    [Fact]
    public async Task OrderDate_RefusesAnArticleNotOrderableToday()
    {
        var page = await OpenAsync<OrdiniPage>();
        // Orderable only on day "3" while the import day is "2", so loading it must be refused.
        await TestApp.Get<IArticoloService>().InsertAsync(new Articolo { ArtCod = 903, ArtMinidesc = "MARTEDI", ArtUmisura = "PZ", ArtOrdinazioniDay = "3", ArtVenditaDay = "5" });
        TestApp.Platform.Run(() =>
        {
            page.FindByName<TextEdit>("ArtCodEdit").Text = "903";
            page.FindByName<TextEdit>("ArtCodEdit").SendCompleted();
        });

        var alert = await TestApp.Platform.WaitForDialogAsync(Wait);
        Assert.Equal("Articolo non ordinabile oggi.", alert.Message);
        alert.Answer("Ok");
        // After the alert the code is cleared to null and the description to "", and adding stays
        // disabled.
        await UntilAsync(() => page.FindByName<TextEdit>("ArtCodEdit").Text == null);
        Assert.Equal("", page.FindByName<TextEdit>("ArtDescEdit").Text);
        Assert.False(page.FindByName<DXButton>("AddButton").IsEnabled);
    }

    [Fact]
    public async Task Unita_OnlyForArticlesInCases_IsStoredAs101AndComesBackWithTheOrder()
    {
        var page = await OpenAsync<OrdiniPage>();
        var unita = page.FindByName<CheckBox>("UnitaCheckBox");
        // Unità stays disabled for article 105 and is enabled for 101, as the two loads check in
        // turn.
        await LoadAsync(page, 105, "GRANA KG");
        Assert.False(unita.IsEnabled);

        await LoadAsync(page, 101, "LATTE INT 1L");
        Assert.True(unita.IsEnabled);
        TestApp.Platform.Run(() => unita.IsChecked = true);
        Add(page, 2);
        // With unità checked the order is stored with TipoProdottoOrdineCod 101.
        await UntilStoredAsync(o => o.Count == 1 && o[0].TipoProdottoOrdineCod == 101);
        // The checkbox is cleared after each add, so the next order starts without unità.
        Assert.False(unita.IsChecked);

        var grid = page.FindByName<DataGridView>("OrdersGrid");
        Assert.Equal("UNITA'", grid.GetCellValue(0, "TipoProdottoOrdineCodDisplay"));
        TestApp.Platform.Run(() => grid.SendTap(0, "ArtDesc"));
        // Loading the order back from its row restores the checkbox from the stored code.
        await UntilAsync(() => unita.IsChecked);
    }
}
