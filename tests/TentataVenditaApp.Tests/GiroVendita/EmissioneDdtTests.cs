/*
 * Drives note issuing from the sales route on the imported sample day. OpenDdtAsync shows
 * GiroVenditaPage and taps the customer's stop to reach DdtPage. LoadByCodeAsync, SearchAsync and
 * Add then build the rows, and the tests go on to the summary, the print page and back to the
 * route. They check what a save stores, payment by cheque through the slip, special prices and
 * offers, the limits on lot stock and free goods, whole quantities for NR articles, and the stock
 * of a reopened parked note.
 */
using DevExpress.Maui.DataGrid;
using DevExpress.Maui.Editors;
using TentataVenditaApp.Domains.Articoli;
using TentataVenditaApp.Domains.Assegni;
using TentataVenditaApp.Domains.Ddt;
using TentataVenditaApp.Domains.Incasso;
using TentataVenditaApp.Domains.Magazzino;
using TentataVenditaApp.Domains.Magazzino.Dto;
using TentataVenditaApp.Domains.Offerte;
using TentataVenditaApp.Domains.PrezzoParticolare;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Domains.Sospeso;
using TentataVenditaApp.Pages.Common;
using TentataVenditaApp.Pages.GiroVendita;
using TentataVenditaApp.Shared;
using Xunit;

namespace TentataVenditaApp.Tests.GiroVendita;

public class EmissioneDdtTests
{
    private static readonly TimeSpan Attesa = TimeSpan.FromSeconds(10);

    /// <summary>
    /// Fails with a message naming the page type, and otherwise returns the current page cast to T
    /// once the wait has seen it.
    /// </summary>
    private static async Task<T> WaitPageAsync<T>() where T : Page
    {
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => TestApp.Platform.CurrentPage is T, Attesa), $"{typeof(T).Name} non mostrata");
        return (T)TestApp.Platform.CurrentPage;
    }

    /// <summary>
    /// Answers the next dialog and returns its title, so tests can check which refusal appeared.
    /// </summary>
    private static async Task<string> AnswerAsync(string answer)
    {
        var dialog = await TestApp.Platform.WaitForDialogAsync(Attesa);
        dialog.Answer(answer);
        return dialog.Title;
    }

    /// <summary>Opens EMISSIONE DDT on the imported day and taps the route's stop of the customer.</summary>
    private static async Task<(GiroVenditaPage Giro, DdtPage Ddt)> OpenDdtAsync(string cliente)
    {
        var giro = await TestApp.ShowAsync(TestApp.Get<GiroVenditaPage>());
        var grid = giro.FindByName<DataGridView>("dataGrid");
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => grid.VisibleRowCount > 0, Attesa));
        // First throws if no visible row has the customer code in ClCod.
        TestApp.Platform.Run(() => grid.SendTap(Enumerable.Range(0, grid.VisibleRowCount).First(i => (string)grid.GetCellValue(i, "ClCod") == cliente)));
        var ddt = await WaitPageAsync<DdtPage>();
        // Both the article editor and the rows grid must be ready before rows can be added.
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => ddt.FindByName<TextEdit>("txtArtDesc") != null && ddt.FindByName<DataGridView>("dataGrid").ItemsSource != null, Attesa));
        return (giro, ddt);
    }

    /// <summary>
    /// Setting the code and raising Completed makes the page look the article up. The wait ends
    /// when the lot grid selects a lot of that article, a lot the page chooses itself.
    /// </summary>
    private static async Task LoadByCodeAsync(DdtPage page, int artCod)
    {
        TestApp.Platform.Run(() =>
        {
            page.FindByName<NumericEdit>("txtArtCod").Value = artCod;
            page.FindByName<NumericEdit>("txtArtCod").SendCompleted();
        });
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => page.FindByName<DataGridView>("gridLotti").SelectedItem is ArticoloLottoGiacenzaDto l && l.ArtCod == artCod, Attesa));
    }

    private static int RowCount(DdtPage page) => TestApp.Platform.Run(() => page.FindByName<DataGridView>("dataGrid").VisibleRowCount);

    /// <summary>
    /// Both quantities are written on every call, so a call without a free amount sets it back to
    /// 0.
    /// </summary>
    private static void Add(DdtPage page, decimal quantita, decimal omaggio = 0) => TestApp.Platform.Run(() =>
    {
        page.FindByName<NumericEdit>("txtQtaCon").Value = quantita;
        page.FindByName<NumericEdit>("txtQtaOmaggio").Value = omaggio;
        page.FindByName<Button>("btnAggiungi").SendClicked();
    });

    /// <summary>Opens the article search from the page's CERCA and picks the first article matching the text.</summary>
    private static async Task SearchAsync(Page page, string testo)
    {
        // The search opens from the page it is given, so it works from DdtPage and from
        // DdtPageReso alike.
        TestApp.Platform.Run(() => page.FindByName<Button>("btnCerca").SendClicked());
        var ricerca = await WaitPageAsync<RicercaProdottoPage>();
        var grid = ricerca.FindByName<DataGridView>("dataGrid");
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => grid.VisibleRowCount > 0, Attesa));
        TestApp.Platform.Run(() => ricerca.FindByName<Entry>("txtSearch").Text = testo);
        // The text must match exactly one article; tapping it returns to the calling page with
        // that article loaded.
        Assert.Equal(1, TestApp.Platform.Run(() => grid.VisibleRowCount));
        TestApp.Platform.Run(() => grid.SendTap(0));
    }

    [Fact]
    public async Task SalvaEStampa_StoresTheNoteRowsStockBalanceAndReceipt_PrintsIt_AndClosesTheStop()
    {
        await TestApp.ImportSampleDayAsync();
        StampanteDiProva.Collega();
        var (giro, ddt) = await OpenDdtAsync("00101");

        // By code: 3 milk; through the search: 10 mozzarella plus the one free the 10+1 offer allows.
        await LoadByCodeAsync(ddt, 101);
        Add(ddt, 3);
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => RowCount(ddt) == 1, Attesa));
        await SearchAsync(ddt, "MOZZARELLA");
        // The article picked in the search loads its lots asynchronously, hence the wait before
        // adding.
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => ddt.FindByName<DataGridView>("gridLotti").SelectedItem != null, Attesa));
        // 10 sold and 1 free, within what the offer allows.
        Add(ddt, 10, 1);
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => RowCount(ddt) == 2, Attesa));

        // A return of 2 butter, its article picked through the search of DdtPageReso.
        TestApp.Platform.Run(() => ddt.FindByName<Button>("btnReso").SendClicked());
        var reso = await WaitPageAsync<DdtPageReso>();
        await SearchAsync(reso, "BURRO");
        // The return page fills the description from the picked article.
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => reso.FindByName<TextEdit>("txtArtDesc").Text == "BURRO 250 G", Attesa));
        TestApp.Platform.Run(() =>
        {
            reso.FindByName<NumericEdit>("txtQtaResa").Value = 2;
            reso.FindByName<TextEdit>("txtLotto").Text = "L103R";
            reso.FindByName<DateEdit>("txtScadenza").Date = TestApp.SampleDay.AddDays(30);
            reso.FindByName<Button>("btnProsegui").SendClicked();
        });
        await WaitPageAsync<DdtPage>();
        // The return joins the note as its third row.
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => RowCount(ddt) == 3, Attesa));

        // 3.30 + 9.00 - 4.70 net, 7.90 with VAT at 4%; the customer pays on delivery, in cash.
        TestApp.Platform.Run(() => ddt.FindByName<Button>("btnProsegui").SendClicked());
        var riepilogo = await WaitPageAsync<DdtRiepilogoPage>();
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => riepilogo.FindByName<Label>("lblImportoTotale").Text != null, Attesa));
        Assert.Equal(7.90m, TestApp.Platform.Run(() => Convert.ToDecimal(riepilogo.FindByName<Label>("lblImportoTotale").Text)));
        TestApp.Platform.Run(() =>
        {
            // The amount collected equals the total, so the whole note is paid.
            riepilogo.FindByName<NumericEdit>("txtIncasso").Value = 7.90m;
            riepilogo.FindByName<Button>("btnSalvaStampa").SendClicked();
        });
        var print = await WaitPageAsync<PrintPage>();
        TestApp.Platform.Run(() => print.FindByName<Button>("BtnPrint").SendClicked());

        // After printing, control comes back to the same route page instance, which then lists 3
        // stops.
        Assert.Same(giro, await WaitPageAsync<GiroVenditaPage>());
        var stops = giro.FindByName<DataGridView>("dataGrid");
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => stops.VisibleRowCount == 3, Attesa));

        var bolla = Assert.Single(await TestApp.Get<IDdtService>().GetAllAsync());
        // Net 3.30 + 9.00 - 4.70 = 7.60, and the rows with VAT add up to 3.43 + 9.36 - 4.89 =
        // 7.90, which is BolTotale.
        Assert.Equal(("00101", 101, 7.60m, 7.90m, 1, true, false), (bolla.BolCliCons, bolla.BolNum, bolla.BolImponibile, bolla.BolTotale, bolla.BolPagCod, bolla.BolPrinted, bolla.IsTemporary));
        var righe = (await TestApp.Get<IDdtService>().GetRowsAsync(bolla.BolRif)).OrderBy(r => r.CorProg).Select(r => (r.CorProg, r.CorCodArt, r.CorLotto, r.CorImportoIvato));
        // Each amount with VAT is its net plus 4%, rounded to cents: 3.30 gives 3.43, 9.00 gives
        // 9.36 and -4.70 gives -4.89.
        Assert.Equal([(1, 101, "L101A", 3.43m), (2, 104, "L104A", 9.36m), (3, 103, "L103R", -4.89m)], righe);
        var movimenti = (await TestApp.Get<IMagazzinoService>().GetMovimentiMagazzinoByDocumentAsync(101)).Where(m => m.TipoDocumento == TipoDocumento.Ddt);
        // Sales take stock out and returns put it back in; mozzarella loses 11, the 10 sold plus
        // the 1 free.
        Assert.Equal([(101, -3m), (103, 2m), (104, -11m)], movimenti.Select(m => (m.CodiceArticolo, m.Quantita)).OrderBy(m => m.CodiceArticolo));
        // The suspended entry is keyed by customer and by the note number as a string, and its
        // collected amount equals the total.
        var sospeso = await TestApp.Get<ISospesoService>().GetAsync("00101", "101");
        Assert.Equal(("B", 7.90m, 7.90m), (sospeso.SosTipoDoc, sospeso.SosTotDoc, sospeso.SosIncasso));
        var incasso = await TestApp.Get<IIncassoService>().GetByTipoAndNumeroDocumentoAsync("DDT", 101);
        // This payment gives TipoPagamento 1; the cheque test below gets 2 for the same note
        // number.
        Assert.Equal(("00101", 7.90m, 1), (incasso.IncassoCodCli, incasso.IncassoImporto, incasso.TipoPagamento));

        // StampanteDiProva.File is read as text to check the printed lines.
        var stampato = File.ReadAllText(StampanteDiProva.File);
        Assert.Contains("MOZZARELLA 125 G", stampato);
        Assert.Contains("BURRO 250 G", stampato);
    }

    [Fact]
    public async Task PaidByCheque_TheSlipOpensPreloaded_AndOnLeavingItTheNoteIsSavedAndPrinted()
    {
        await TestApp.ImportSampleDayAsync();
        StampanteDiProva.Collega();
        // 00104 pays on delivery: the summary asks for the amount.
        var (giro, ddt) = await OpenDdtAsync("00104");
        await LoadByCodeAsync(ddt, 101);
        Add(ddt, 3);
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => RowCount(ddt) == 1, Attesa));
        TestApp.Platform.Run(() => ddt.FindByName<Button>("btnProsegui").SendClicked());
        var riepilogo = await WaitPageAsync<DdtRiepilogoPage>();
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => riepilogo.FindByName<Label>("lblImportoTotale").Text != null, Attesa));
        // The collection area is shown for this customer.
        Assert.True(riepilogo.FindByName<Grid>("gridIncasso").IsVisible);
        TestApp.Platform.Run(() =>
        {
            // The second payment choice sends the save through the cheque slip before printing.
            riepilogo.FindByName<ChoiceChipGroup>("rbTipoPag").SelectedIndex = 1;
            riepilogo.FindByName<NumericEdit>("txtIncasso").Value = 3.43m;
            riepilogo.FindByName<Button>("btnSalvaStampa").SendClicked();
        });

        // Only number, ABI and CAB are typed; customer 00104 and the amount 3.43 come preloaded,
        // as checked below.
        var distinta = await WaitPageAsync<TentataVenditaApp.Pages.FineGiornata.DistintaAssegniPage>();
        TestApp.Platform.Run(() =>
        {
            foreach (var (campo, testo) in new[] { ("NUMERO", "A1"), ("ABI", "03069"), ("CAB", "01234") })
                distinta.GetVisualTreeDescendants().OfType<TextEdit>().Single(e => e.LabelText == campo).Text = testo;
            distinta.FindByName<Button>("btnAggiungi").SendClicked();
        });
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => distinta.FindByName<DataGridView>("dataGrid").VisibleRowCount == 1, Attesa));
        // Leaving the slip resumes the save and opens the print page.
        TestApp.Platform.Run(() => distinta.FindByName<Button>("btnIndietro").SendClicked());
        var print = await WaitPageAsync<PrintPage>();
        TestApp.Platform.Run(() => print.FindByName<Button>("BtnPrint").SendClicked());

        Assert.Same(giro, await WaitPageAsync<GiroVenditaPage>());
        var assegno = Assert.Single(await TestApp.Get<IAssegnoService>().GetAllViewAsync());
        Assert.Equal(("00104", 3.43m), (assegno.DasCliente, assegno.DasImp));
        // Looked up under note number 101, as in the first test.
        Assert.Equal(2, (await TestApp.Get<IIncassoService>().GetByTipoAndNumeroDocumentoAsync("DDT", 101)).TipoPagamento);
    }

    [Fact]
    public async Task Row_TakesTheSpecialPriceWithItsDiscount_AndTheOfferDiscountOnlyWithinItsDates()
    {
        await TestApp.ImportSampleDayAsync();
        var giorno = TestApp.SampleDay;
        // A special price of 0.40 with a 5% first discount for customer 00103 on article 102.
        await TestApp.Get<IPrezzoParticolareService>().InsertBulkAsync([new PrezzoParticolare { PpeClFo = "00103", PpeCodart = 102, PpePrezzo = 0.40m, PpeSconto1 = 5 }]);
        // Offer 8 on article 102 starts and ends on the sample day itself, while offer 9 on
        // article 103 ended the day before.
        await TestApp.Get<IOffertaService>().InsertBulkAsync(
        [
            new Offerta { OffertaCod = 8, GruppoCliente = 1, Tipo = "G", ArtCod = 102, Sconto = 10, DaData = giorno, AData = giorno },
            new Offerta { OffertaCod = 9, GruppoCliente = 1, Tipo = "G", ArtCod = 103, Sconto = 20, DaData = giorno.AddDays(-10), AData = giorno.AddDays(-1) },
        ]);
        var (_, ddt) = await OpenDdtAsync("00103");

        // Ten of article 102 for 00103, priced through the special price and offer 8.
        await LoadByCodeAsync(ddt, 102);
        Add(ddt, 10);
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => RowCount(ddt) == 1, Attesa));
        await LoadByCodeAsync(ddt, 103);
        // One of article 103 at its plain price, since offer 9 has expired: 2.35 x 1.04 = 2.444,
        // stored as 2.44.
        Add(ddt, 1);
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => RowCount(ddt) == 2, Attesa));

        // 0.40 x 10 = 4.00, -5% = 3.80, -10% = 3.42, +4% VAT = 3.56; the expired offer leaves 2.35.
        Assert.Equal([(0.40m, 5m, 10m, 3.42m, 3.56m), (2.35m, 0m, 0m, 2.35m, 2.44m)],
            ddt.DdtRows.Select(r => (r.CorPrezzo, r.CorSconto1, r.CorSconto2, r.CorImporto, r.CorImportoIvato)));
    }

    [Fact]
    public async Task Row_IsRefusedBeyondTheLotStockLeftByTheRowsAlreadyEntered()
    {
        await TestApp.ImportSampleDayAsync();
        var (_, ddt) = await OpenDdtAsync("00101");

        // Lot L101A (48), the first to expire, is offered first.
        await LoadByCodeAsync(ddt, 101);
        // 40 of the 48 in lot L101A.
        Add(ddt, 40);
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => RowCount(ddt) == 1, Attesa));
        await LoadByCodeAsync(ddt, 101);
        // The lot is offered again with 8 left, which is 48 minus the 40 already on the note.
        Assert.Equal(("L101A", 8m), TestApp.Platform.Run(() => ddt.FindByName<DataGridView>("gridLotti").SelectedItem is ArticoloLottoGiacenzaDto l ? (l.Lotto, l.Giacenza) : default));
        // 9 exceeds the 8 left, so the add is refused.
        Add(ddt, 9);

        Assert.Equal("Giacenza insufficiente", await AnswerAsync("Ok"));
        // The refused add leaves only the first row.
        Assert.Equal(1, RowCount(ddt));
    }

    [Fact]
    public async Task Omaggio_IsRefusedBeyondTheOfferAndOnArticlesWithoutOne()
    {
        await TestApp.ImportSampleDayAsync();
        var (_, ddt) = await OpenDdtAsync("00101");

        // MOZZARELLA 10+1: 10 sold allow one free, not two.
        await LoadByCodeAsync(ddt, 104);
        // 2 free on 10 sold exceeds the offer.
        Add(ddt, 10, 2);
        Assert.Equal("Omaggio non consentito", await AnswerAsync("Ok"));
        await LoadByCodeAsync(ddt, 101);
        // Article 101 has no offer, so even 1 free is refused.
        Add(ddt, 5, 1);
        Assert.Equal("Omaggio non consentito", await AnswerAsync("Ok"));

        // Neither refused add created a row.
        Assert.Equal(0, RowCount(ddt));
    }

    [Fact]
    public async Task Quantity_IsWholeForArticlesInNr_DecimalOtherwise()
    {
        await TestApp.ImportSampleDayAsync();
        // Article 106 is measured in NR and gets 30 in stock in lot L106A.
        await TestApp.Get<IArticoloService>().InsertAsync(new Articolo { ArtCod = 106, ArtDesc = "UOVA FRESCHE", ArtUmisura = "NR", ArtPerciva = 4 });
        await TestApp.Get<IMagazzinoService>().InsertAsync(new MovimentoMagazzino { CodiceArticolo = 106, Quantita = 30, Lotto = "L106A", Data = TestApp.SampleDay });
        var (_, ddt) = await OpenDdtAsync("00101");

        await LoadByCodeAsync(ddt, 106);
        // On the NR article, 2.5 is stored as 2.
        Add(ddt, 2.5m);
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => RowCount(ddt) == 1, Attesa));
        await LoadByCodeAsync(ddt, 105);
        // 1.25 of article 105 is kept as entered.
        Add(ddt, 1.25m);
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => RowCount(ddt) == 2, Attesa));

        Assert.Equal([2m, 1.25m], ddt.DdtRows.Select(r => r.CorQuaCon));
    }

    [Fact]
    public async Task ParkedNote_ReopensFromDdtPark_WithItsRows_AndItsOwnStockCountedOnce()
    {
        await TestApp.ImportSampleDayAsync();
        // A parked note for 00101 holding 40 of lot L101A, stored directly as temporary.
        await TestApp.Get<IDdtService>().UpsertAsync(new Ddt { BolNum = 1, BolCliCons = "00101", BolData = TestApp.SampleDay, IsTemporary = true },
            [new DdtRow { CorProg = 1, CorCodArt = 101, CorDesc = "LATTE INTERO 1 LT", CorQuaCon = 40, CorLotto = "L101A", CorScadenza = DateOnly.FromDateTime(TestApp.SampleDay.AddDays(6)) }]);
        var park = await TestApp.ShowAsync(TestApp.Get<DdtParkPage>());
        var grid = park.FindByName<DataGridView>("dataGrid");
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => grid.VisibleRowCount == 1, Attesa));

        // Tapping the parked row reopens it in DdtPage.
        TestApp.Platform.Run(() => grid.SendTap(0));
        var ddt = await WaitPageAsync<DdtPage>();
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => RowCount(ddt) == 1, Attesa));
        // Loading article 101 again shows the lot stock as seen from the reopened note.
        await LoadByCodeAsync(ddt, 101);

        // 48 loaded, 40 on the note's own row: its stored movement is not taken out a second time.
        Assert.Equal(8m, TestApp.Platform.Run(() => ((ArticoloLottoGiacenzaDto)ddt.FindByName<DataGridView>("gridLotti").SelectedItem).Giacenza));
    }
}
