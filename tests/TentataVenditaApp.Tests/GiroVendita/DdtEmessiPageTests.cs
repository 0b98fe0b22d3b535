/*
 * Checks the page of issued notes on the imported sample day, with the test printer connected.
 * Notes 121 and 122 are stored straight through IDdtService, and the page must list both. It must
 * narrow to note 121 on the text "rossi", reprint that note through PrintPage and, after a
 * confirmed delete, mark it deleted. The delete must drop only the note's own Ddt movements,
 * leaving in place a load movement and a suspended entry that carry the same number.
 */
using DevExpress.Maui.DataGrid;
using DevExpress.Maui.Editors;
using TentataVenditaApp.Domains.Ddt;
using TentataVenditaApp.Domains.Magazzino;
using TentataVenditaApp.Domains.Sospeso;
using TentataVenditaApp.Pages.Common;
using TentataVenditaApp.Pages.GiroVendita;
using Xunit;

namespace TentataVenditaApp.Tests.GiroVendita;

public class DdtEmessiPageTests
{
    private static readonly TimeSpan Attesa = TimeSpan.FromSeconds(5);

    /// <summary>
    /// Each note has one row of 10 at price 1 with 4% VAT, so 10 net and 10.40 with VAT; the
    /// returned Ddt supplies the BolRif checked later.
    /// </summary>
    private static Task<Ddt> EmettiAsync(int numero, string cliente) =>
        TestApp.Get<IDdtService>().UpsertAsync(
            new Ddt { BolNum = numero, BolData = TestApp.SampleDay, BolAge = TestApp.SampleAgent, BolCliCons = cliente, BolImponibile = 10, BolTotale = 10.40m },
            [new DdtRow { CorProg = 1, CorCodArt = 101, CorDesc = "LATTE INTERO 1 LT", CorQuaCon = 10, CorUMisura = "PZ", CorPrezzo = 1, CorPercIva = 4, CorImporto = 10, CorImportoIvato = 10.40m, CorLotto = "L1" }]);

    [Fact]
    public async Task IssuedDdt_IsListedFilteredReprintedTwiceAndCancelled()
    {
        await TestApp.ImportSampleDayAsync();
        StampanteDiProva.Collega();
        var ddt = await EmettiAsync(121, "00101");
        await EmettiAsync(122, "00103");
        var page = await TestApp.ShowAsync(TestApp.Get<DdtEmessiPage>());
        var grid = page.FindByName<DataGridView>("dataGrid");
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => grid.VisibleRowCount == 2, Attesa));

        TestApp.Platform.Run(() => page.FindByName<TextEdit>("txtSearch").Text = "rossi");
        Assert.Equal(ddt.BolRif, TestApp.Platform.Run(() => ((DdtClienteDto)grid.GetRowItem(0)).BolRif));
        Assert.Equal(1, grid.VisibleRowCount);

        // Selecting the row and pressing reprint happen in one Run, so the button finds the tapped
        // row selected.
        TestApp.Platform.Run(() =>
        {
            grid.SendTap(0, "AnaDesc");
            page.FindByName<Button>("btnRistampa").SendClicked();
        });
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => TestApp.Platform.CurrentPage is PrintPage, Attesa));
        TestApp.Platform.Run(() => TestApp.Platform.CurrentPage.FindByName<Button>("BtnPrint").SendClicked());
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => TestApp.Platform.CurrentPage == page, Attesa));
        // One press of BtnPrint yields two copies on the test printer.
        Assert.Equal(2, StampanteDiProva.Copie());
        // The ?. turns a missing row item into null, which never equals 1, so the wait keeps
        // polling until the reloaded row shows one print.
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => ((DdtClienteDto)grid.GetRowItem(0))?.BolPrintCount == 1, Attesa));

        // A load document and an invoice that share the note's number are not the note's.
        await TestApp.Get<IMagazzinoService>().InsertAsync(new MovimentoMagazzino { CodiceArticolo = 101, Quantita = 5, NumeroDocumento = 121, TipoDocumento = TipoDocumento.CaricoDaDeposito, Data = TestApp.SampleDay });
        // This suspended entry belongs to customer 00103 under type "D", while note 121 was issued
        // to 00101.
        await TestApp.Get<ISospesoService>().InsertAsync(new Sospeso { SosCodCli = "00103", SosTipoDoc = "D", SosNumDoc = "121", SosTotDoc = 30 });
        TestApp.Platform.Run(() => grid.SendTap(0, "Delete"));
        (await TestApp.Platform.WaitForDialogAsync(Attesa)).Answer("Sì");
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => grid.VisibleRowCount == 0, Attesa));
        Assert.True((await TestApp.Get<IDdtService>().GetAsync(ddt.BolRif)).BolDeleted);
        var movimenti = await TestApp.Get<IMagazzinoService>().GetAllAsync();
        Assert.DoesNotContain(movimenti, m => m.NumeroDocumento == 121 && m.TipoDocumento == TipoDocumento.Ddt);
        Assert.Contains(movimenti, m => m.NumeroDocumento == 121 && m.TipoDocumento == TipoDocumento.CaricoDaDeposito);
        Assert.Contains(await TestApp.Get<ISospesoService>().GetAsync(), s => s.SosNumDoc == "121" && s.SosTipoDoc == "D");
    }
}
