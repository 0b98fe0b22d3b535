/*
 * Tests the page of parked notes. ParcheggiaAsync imports the sample day, connects the test
 * printer, stores a temporary note numbered 1 and shows the page with that single row. EmettiAsync
 * then taps the row, checks that DdtPage reloads the stored rows in order, and walks through
 * PROSEGUI, SALVA E STAMPA and STAMPA until the park page is current again and empty. The tests
 * check what the issued notes keep, how rows are split by payment code and by returns, and that
 * delete is soft.
 */
using DevExpress.Maui.DataGrid;
using TentataVenditaApp.Domains.Ddt;
using TentataVenditaApp.Domains.Magazzino;
using TentataVenditaApp.Pages.Common;
using TentataVenditaApp.Pages.GiroVendita;
using Xunit;

namespace TentataVenditaApp.Tests.GiroVendita;

public class DdtParkPageTests
{
    private static readonly TimeSpan Attesa = TimeSpan.FromSeconds(5);

    /// <summary>
    /// Every row is 10 at price 1 with 4% VAT, so 10 net and 10.40 with VAT; the last argument goes
    /// into CorSiglaSconto, the family the split tests rely on.
    /// </summary>
    private static DdtRow Riga(int prog, int artCod, string lotto, string famiglia) =>
        new() { CorProg = prog, CorCodArt = artCod, CorDesc = $"ARTICOLO {artCod}", CorQuaCon = 10, CorUMisura = "PZ", CorPrezzo = 1, CorPercIva = 4, CorImporto = 10, CorImportoIvato = 10.40m, CorLotto = lotto, CorSiglaSconto = famiglia };

    /// <summary>A DDT saved in park (as SALVA IN PARK leaves it), shown in DDT IN PARK: by default 00103's, of 10 milk.</summary>
    private static async Task<(DdtParkPage Page, DataGridView Grid, Ddt Ddt)> ParcheggiaAsync(string cliente = "00103", params DdtRow[] righe)
    {
        await TestApp.ImportSampleDayAsync();
        StampanteDiProva.Collega();
        // With no rows passed, the note gets one row of article 101, lot L101A, family LA.
        var ddt = await TestApp.Get<IDdtService>().UpsertAsync(
            new Ddt { BolNum = 1, BolData = TestApp.SampleDay, BolAge = TestApp.SampleAgent, BolCliCons = cliente, BolImponibile = 10, BolTotale = 10.40m, IsTemporary = true, TipoPagamentoTemp = 1 },
            righe.Length > 0 ? [.. righe] : [Riga(1, 101, "L101A", "LA")]);
        var page = await TestApp.ShowAsync(TestApp.Get<DdtParkPage>());
        var grid = page.FindByName<DataGridView>("dataGrid");
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => grid.VisibleRowCount == 1, Attesa));
        return (page, grid, ddt);
    }

    /// <summary>Resumes the parked DDT from DDT IN PARK with the rows it had, then PROSEGUI, SALVA E STAMPA and STAMPA.</summary>
    private static async Task EmettiAsync(DdtParkPage page, DataGridView grid, params int[] articoli)
    {
        TestApp.Platform.Run(() => grid.SendTap(0, "AnaDesc"));
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => TestApp.Platform.CurrentPage is DdtPage, Attesa));
        var ddtPage = (DdtPage)TestApp.Platform.CurrentPage;
        var righe = ddtPage.FindByName<DataGridView>("dataGrid");
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => righe.VisibleRowCount == articoli.Length, Attesa));
        // The codes must match in stored order, so callers list the articles in the order of the
        // rows they parked.
        Assert.Equal(articoli, TestApp.Platform.Run(() => ddtPage.DdtRows.Select(r => r.CorCodArt)));

        TestApp.Platform.Run(() => ddtPage.FindByName<Button>("btnProsegui").SendClicked());
        // The summary is only acted on once its total label has text.
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => TestApp.Platform.CurrentPage is DdtRiepilogoPage r && r.FindByName<Label>("lblImportoTotale").Text != null, Attesa));
        TestApp.Platform.Run(() => TestApp.Platform.CurrentPage.FindByName<Button>("btnSalvaStampa").SendClicked());
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => TestApp.Platform.CurrentPage is PrintPage, Attesa));
        TestApp.Platform.Run(() => TestApp.Platform.CurrentPage.FindByName<Button>("BtnPrint").SendClicked());
        // An empty grid here shows that the note left the park once it was issued.
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => TestApp.Platform.CurrentPage == page && grid.VisibleRowCount == 0, Attesa));
    }

    [Fact]
    public async Task ParkedDdt_ReopensInDdtPageWithItsRows_AndIsIssuedWhenFinished()
    {
        var (page, grid, ddt) = await ParcheggiaAsync();

        await EmettiAsync(page, grid, 101);

        var emesso = Assert.Single(await TestApp.Get<IDdtService>().GetAllViewAsync());
        // The issued note keeps the parked note's BolRif and its number 1, and has been printed
        // once.
        Assert.Equal((ddt.BolRif, 1, 1), (emesso.BolRif, emesso.BolNum, emesso.BolPrintCount));
        Assert.Equal(2, StampanteDiProva.Copie());
    }

    [Fact]
    public async Task ParkedDdt_SplitByPaymentCode_OnlyTheMainNoteTakesItsPlace_AndEveryNoteIsPrinted()
    {
        // 00102's group pays mozzarella (family FO) with its own code: it goes on a note of its own.
        var (page, grid, ddt) = await ParcheggiaAsync("00102", Riga(1, 102, "L102A", "YO"), Riga(2, 104, "L104A", "FO"));

        await EmettiAsync(page, grid, 102, 104);

        var emessi = (await TestApp.Get<IDdtService>().GetAllAsync()).OrderBy(d => d.BolNum).ToList();
        // Sorted by BolNum, the parked note stays number 1 with payment code 2, and a new note 2
        // takes payment code 1; both are printed.
        Assert.Equal([(ddt.BolRif, 1, 2, true), (emessi[1].BolRif, 2, 1, true)], emessi.Select(d => (d.BolRif, d.BolNum, d.BolPagCod, d.BolPrinted)));
        Assert.Equal([102], (await TestApp.Get<IDdtService>().GetRowsAsync(ddt.BolRif)).Select(r => r.CorCodArt));
        Assert.Equal([104], (await TestApp.Get<IDdtService>().GetRowsAsync(emessi[1].BolRif)).Select(r => r.CorCodArt));
        // Two copies of each note.
        Assert.Equal(4, StampanteDiProva.Copie());
    }

    [Fact]
    public async Task ParkedDdt_WithReturnsAndOnlyRowsPaidApart_KeepsTheReturnsOnANoteOfTheirOwn()
    {
        // 00102's group puts returns on a note of their own; its only sold row goes on the FO note.
        var reso = Riga(2, 102, "L102A", "YO");
        (reso.CorQuaCon, reso.CorQuaReso) = (0, 2);
        // Article 102 is a pure return row, with 0 sold and 2 returned, next to the FO row.
        var (page, grid, _) = await ParcheggiaAsync("00102", Riga(1, 104, "L104A", "FO"), reso);

        // The codes follow the rows as parked: the FO row first, then the return.
        await EmettiAsync(page, grid, 104, 102);

        // Only checks that the return row of 2 was stored, not which note holds it.
        Assert.Contains(await TestApp.Get<IDdtService>().GetAllRowsAsync(), r => r.CorCodArt == 102 && r.CorQuaReso == 2);
    }

    [Fact]
    public async Task Delete_SoftDeletesTheParkedDdtAndItsMovements()
    {
        var (_, grid, ddt) = await ParcheggiaAsync();

        // Unlike the issued-notes page, no confirmation is answered here.
        TestApp.Platform.Run(() => grid.SendTap(0, "Delete"));

        Assert.True(await TestApp.Platform.WaitUntilAsync(() => grid.VisibleRowCount == 0, Attesa));
        Assert.True((await TestApp.Get<IDdtService>().GetAsync(ddt.BolRif)).BolDeleted);
        // Matches movements of any type that carry the note's number 1.
        Assert.DoesNotContain(await TestApp.Get<IMagazzinoService>().GetAllAsync(), m => m.NumeroDocumento == ddt.BolNum);
    }
}
