/*
 * Builds three receipts on the sample day, two for customer 00102 at hours 9 and 10 and one for
 * 00101 at hour 11, then drives IncassiEmessiPage through a cancellation and a reprint. Filtering
 * on "centrale" and deleting the older 00102 receipt must remove both 00102 receipts and zero
 * SosIncasso on every 00102 balance. The reprint of the remaining receipt must then go through
 * PrintPage, set its print count to 1 and make StampanteDiProva.Copie() report 2.
 */
using DevExpress.Maui.DataGrid;
using DevExpress.Maui.Editors;
using TentataVenditaApp.Domains.Incasso;
using TentataVenditaApp.Domains.Sospeso;
using TentataVenditaApp.Pages.Common;
using TentataVenditaApp.Pages.GiroVendita;
using Xunit;

namespace TentataVenditaApp.Tests.GiroVendita;

public class IncassiEmessiPageTests
{
    private static readonly TimeSpan Attesa = TimeSpan.FromSeconds(5);

    /// <summary>
    /// Every receipt has type "INCASSO" and TipoPagamento 1, and is timed at SampleDay plus ora
    /// hours so the hours order the rows; the returned Incasso supplies the IncassoId checked at
    /// the end.
    /// </summary>
    private static Task<Incasso> RicevutaAsync(string cliente, int numero, decimal importo, int ora) =>
        TestApp.Get<IIncassoService>().UpsertAsync(new Incasso { IncassoCodCli = cliente, NumeroDocumento = numero, TipoDocumento = "INCASSO", IncassoImporto = importo, IncassoData = TestApp.SampleDay.AddHours(ora), TipoPagamento = 1 });

    [Fact]
    public async Task Cancel_TakesTheLaterReceiptsOfTheCustomerToo_ThenAReceiptIsReprintedTwice()
    {
        await TestApp.ImportSampleDayAsync();
        StampanteDiProva.Collega();
        await RicevutaAsync("00102", 61001, 50, 9);
        await RicevutaAsync("00102", 61002, 30, 10);
        var altra = await RicevutaAsync("00101", 61003, 20, 11);
        var page = await TestApp.ShowAsync(TestApp.Get<IncassiEmessiPage>());
        var grid = page.FindByName<DataGridView>("dataGrid");
        // The count is awaited because the rows are not there yet when ShowAsync returns.
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => grid.VisibleRowCount == 3, Attesa));

        TestApp.Platform.Run(() => page.FindByName<TextEdit>("txtSearch").Text = "centrale");
        // Only the two 00102 receipts match, which the later delete of row 1 emptying the grid
        // bears out.
        Assert.Equal(2, grid.VisibleRowCount);
        // Newest first: the earlier receipt of 00102 is the second row.
        TestApp.Platform.Run(() => grid.SendTap(1, "Delete"));
        var conferma = await TestApp.Platform.WaitForDialogAsync(Attesa);
        // Deleting the hour-9 receipt also takes the one at hour 10, hence the count of 1 in the
        // message.
        Assert.Contains("anche le 1 ricevute successive", conferma.Message);
        conferma.Answer("Sì");
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => grid.VisibleRowCount == 0, Attesa));
        Assert.Empty(await TestApp.Get<IIncassoService>().GetByClienteAsync("00102"));
        // Cancelling the receipts must also undo what they had paid against each open balance of
        // the customer.
        Assert.All(await TestApp.Get<ISospesoService>().GetAsync("00102"), s => Assert.Equal(0m, s.SosIncasso));

        TestApp.Platform.Run(() =>
        {
            page.FindByName<TextEdit>("txtSearch").Text = "";
            // With the filter cleared only the 00101 receipt is left, so row 0 is altra and the
            // tap selects it for btnRistampa.
            grid.SendTap(0, "AnaDesc");
            page.FindByName<Button>("btnRistampa").SendClicked();
        });
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => TestApp.Platform.CurrentPage is PrintPage, Attesa));
        TestApp.Platform.Run(() => TestApp.Platform.CurrentPage.FindByName<Button>("BtnPrint").SendClicked());
        // The receipt is marked printed after the print, once PrintPage has gone.
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => Task.Run(() => TestApp.Get<IIncassoService>().GetAsync(altra.IncassoId)).Result.IncassoPrintCount == 1, Attesa));
        Assert.Equal(2, StampanteDiProva.Copie());
    }
}
