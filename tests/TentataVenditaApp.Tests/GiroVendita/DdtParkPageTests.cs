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

    /// <summary>A DDT saved in park (as SALVA IN PARK leaves it) for 00103, shown in DDT IN PARK.</summary>
    private static async Task<(DdtParkPage Page, DataGridView Grid, Ddt Ddt)> ParcheggiaAsync()
    {
        await TestApp.ImportSampleDayAsync();
        StampanteDiProva.Collega();
        var ddt = await TestApp.Get<IDdtService>().UpsertAsync(
            new Ddt { BolNum = 1, BolData = TestApp.SampleDay, BolAge = TestApp.SampleAgent, BolCliCons = "00103", BolImponibile = 10, BolTotale = 10.40m, IsTemporary = true, TipoPagamentoTemp = 1 },
            [new DdtRow { CorProg = 1, CorCodArt = 101, CorDesc = "LATTE INTERO 1 LT", CorQuaCon = 10, CorUMisura = "PZ", CorPrezzo = 1, CorPercIva = 4, CorImporto = 10, CorImportoIvato = 10.40m, CorLotto = "L101A" }]);
        var page = await TestApp.ShowAsync(TestApp.Get<DdtParkPage>());
        var grid = page.FindByName<DataGridView>("dataGrid");
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => grid.VisibleRowCount == 1, Attesa));
        return (page, grid, ddt);
    }

    [Fact]
    public async Task ParkedDdt_ReopensInDdtPageWithItsRows_AndIsIssuedWhenFinished()
    {
        var (page, grid, ddt) = await ParcheggiaAsync();

        TestApp.Platform.Run(() => grid.SendTap(0, "AnaDesc"));
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => TestApp.Platform.CurrentPage is DdtPage, Attesa));
        var ddtPage = (DdtPage)TestApp.Platform.CurrentPage;
        var righe = ddtPage.FindByName<DataGridView>("dataGrid");
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => righe.VisibleRowCount == 1, Attesa));
        Assert.Equal(101, TestApp.Platform.Run(() => ((DdtRow)righe.GetRowItem(0)).CorCodArt));

        TestApp.Platform.Run(() => ddtPage.FindByName<Button>("btnProsegui").SendClicked());
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => TestApp.Platform.CurrentPage is DdtRiepilogoPage r && r.FindByName<Label>("lblImportoTotale").Text != null, Attesa));
        TestApp.Platform.Run(() => TestApp.Platform.CurrentPage.FindByName<Button>("btnSalvaStampa").SendClicked());
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => TestApp.Platform.CurrentPage is PrintPage, Attesa));
        TestApp.Platform.Run(() => TestApp.Platform.CurrentPage.FindByName<Button>("BtnPrint").SendClicked());

        Assert.True(await TestApp.Platform.WaitUntilAsync(() => TestApp.Platform.CurrentPage == page && grid.VisibleRowCount == 0, Attesa));
        var emesso = Assert.Single(await TestApp.Get<IDdtService>().GetAllViewAsync());
        Assert.Equal((ddt.BolRif, 1, 1), (emesso.BolRif, emesso.BolNum, emesso.BolPrintCount));
        Assert.Equal(2, StampanteDiProva.Copie());
    }

    [Fact]
    public async Task Delete_SoftDeletesTheParkedDdtAndItsMovements()
    {
        var (_, grid, ddt) = await ParcheggiaAsync();

        TestApp.Platform.Run(() => grid.SendTap(0, "Delete"));

        Assert.True(await TestApp.Platform.WaitUntilAsync(() => grid.VisibleRowCount == 0, Attesa));
        Assert.True((await TestApp.Get<IDdtService>().GetAsync(ddt.BolRif)).BolDeleted);
        Assert.DoesNotContain(await TestApp.Get<IMagazzinoService>().GetAllAsync(), m => m.NumeroDocumento == ddt.BolNum);
    }
}
