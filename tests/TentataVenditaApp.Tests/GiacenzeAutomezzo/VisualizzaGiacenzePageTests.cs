/*
 * Runs the stock view end to end through the helpers inherited from GiacenzeAutomezzoTests: it
 * opens the menu, presses the view button and waits for the five sample articles. Typing "latte"
 * narrows the grid to one article with stock 72, and tapping that row fills the lot grid with two
 * lots. The print must still list article 0105, so printing is not limited to the filtered rows.
 */
using DevExpress.Maui.DataGrid;
using DevExpress.Maui.Editors;
using TentataVenditaApp.Domains.Magazzino.Dto;
using TentataVenditaApp.Pages.GiacenzeAuto;
using TentataVenditaApp.Pages.GiacenzeAutomezzo;
using Xunit;

namespace TentataVenditaApp.Tests.GiacenzeAutomezzo;

public class VisualizzaGiacenzePageTests : GiacenzeAutomezzoTests
{
    [Fact]
    public async Task VisualizzaGiacenze_ListsFiltersShowsLotsAndPrints()
    {
        var menu = await OpenAsync<GiacenzeAutoMenuPage>();
        TestApp.Platform.Run(() => menu.FindByName<Button>("BtnVisualizzaGiacenze").SendClicked());
        var page = await WaitForPageAsync<VisualizzaGiacenzePage>();
        var grid = page.FindByName<DataGridView>("dataGrid");
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => grid.VisibleRowCount == 5, TimeSpan.FromSeconds(5)));

        TestApp.Platform.Run(() => page.FindByName<TextEdit>("txtSearch").Text = "latte");
        // Checked without waiting, so the filter must take effect inside the Run call that sets
        // the text.
        Assert.Equal(1, grid.VisibleRowCount);
        Assert.Equal(72m, ((ArticoloGiacenzaDto)grid.GetRowItem(0)).Giacenza);

        var lotti = page.FindByName<DataGridView>("dataGridLotti");
        TestApp.Platform.Run(() => grid.SendTap(0, "ArtDesc"));
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => lotti.VisibleRowCount == 2, TimeSpan.FromSeconds(5)));
        Assert.Equal(["L101A", "L101B"], Enumerable.Range(0, 2).Select(i => lotti.GetCellValue(i, "Lotto")));

        TestApp.Platform.Run(() => page.FindByName<Button>("BtnPrint").SendClicked());
        var stampa = await PrintAsync();
        Assert.Contains("0101 LATTE INTERO 1 LT", stampa);
        Assert.Contains("0105 GRANA STAGIONATO A PESO", stampa);
    }
}
