/*
 * Drives the cash slip page on the headless platform: it opens the page, waits for the
 * denominations grid to fill, edits quantities on the UI thread, then checks the grid's total, the
 * printed slip and the stored quantities, and that invalid quantities are refused with an alert.
 */
using DevExpress.Maui.DataGrid;
using TentataVenditaApp.Domains.Contanti;
using TentataVenditaApp.Pages.FineGiornata;
using Xunit;

namespace TentataVenditaApp.Tests.FineGiornata;

public class DistintaContantiPageTests : FineGiornataTest
{
    private static async Task<(DistintaContantiPage Page, DataGridView Grid)> OpenAsync()
    {
        var page = await TestApp.ShowAsync(TestApp.Get<DistintaContantiPage>());
        var grid = page.FindByName<DataGridView>("contantiGrid");
        // 500 … 5 in notes, 2 … 0.01 in coins.
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => grid.VisibleRowCount == 15, Wait));
        return (page, grid);
    }

    [Fact]
    public async Task SalvaEStampa_StoresTheQuantitiesTotalsAndPrintsTheSlip()
    {
        await TestApp.Get<ContantiService>().InsertOrReplaceBulkAsync([new ContantiDto { Taglio = 20m, Quantita = 2 }]);
        var (page, grid) = await OpenAsync();
        // Rows run from 500 down, so row 4 is the 20 note, which shows the stored quantity 2 when
        // the page opens.
        Assert.Equal(2, TestApp.Platform.Run(() => grid.GetCellValue(4, "Quantita")));

        // Grid reads, edits and the click all run in one call on the UI thread, so the total is
        // read right after the edits it sums.
        TestApp.Platform.Run(() =>
        {
            Assert.Equal(50m, grid.GetCellValue(3, "Taglio"));
            Assert.True(grid.SendCellEdit(3, "Quantita", 3));
            Assert.Equal(0.50m, grid.GetCellValue(9, "Taglio"));
            Assert.True(grid.SendCellEdit(9, "Quantita", 4));
            // Total traced: 3 × 50 + 2 × 20 + 4 × 0.50 = 150 + 40 + 2 = 192.
            Assert.Equal(192m, grid.TotalSummaries[0].Value);
            Find<Button>(page, b => b.Text == "SALVA E STAMPA").SendClicked();
        });

        var printed = await PrintAsync();
        Assert.Contains("D I S T I N T A   C O N T A N T I", printed);
        Assert.Contains($"{"TOTALE".PadRight(30)}{192m.ToString("#,##0.00").PadLeft(9)}", printed);
        var salvati = (await TestApp.Get<ContantiService>().GetAllViewAsync()).Where(c => c.Quantita > 0);
        Assert.Equal([(50m, 3), (20m, 2), (0.50m, 4)], salvati.OrderByDescending(c => c.Taglio).Select(c => (c.Taglio, c.Quantita)));
    }

    [Fact]
    public async Task Quantita_RefusesANegativeOrFractionalNumber()
    {
        var (_, grid) = await OpenAsync();

        foreach (var quantita in new object[] { -1, 1.5m })
        {
            // Each refusal opens an alert; answering it takes it off the pending list, so the next
            // WaitForDialogAsync gets the new alert rather than the old one.
            Assert.False(TestApp.Platform.Run(() => grid.SendCellEdit(0, "Quantita", quantita)));
            var alert = await TestApp.Platform.WaitForDialogAsync(Wait);
            Assert.Equal("Quantità non valida", alert.Title);
            alert.Answer("OK");
        }

        // Row 0, the 500 note, still holds 0 after both refused edits.
        Assert.Equal(0, TestApp.Platform.Run(() => grid.GetCellValue(0, "Quantita")));
    }
}
