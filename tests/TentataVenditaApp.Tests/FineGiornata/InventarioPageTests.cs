/*
 * Tests InventarioPage on the sample day: the article grid with its mismatch and confirmation
 * flags, and the lot grid whose cell edits are saved through IInventarioService. The helpers find
 * an article's row by ArtCod rather than by position. After each edit they wait for the lot grid
 * to be reloaded, because the next edit or check reads the saved values.
 */
using DevExpress.Maui.DataGrid;
using TentataVenditaApp.Domains.Magazzino;
using TentataVenditaApp.Domains.Magazzino.Dto;
using TentataVenditaApp.Pages.GiacenzeAutomezzo;
using Xunit;

namespace TentataVenditaApp.Tests.FineGiornata;

public class InventarioPageTests : FineGiornataTest
{
    private static async Task<(InventarioPage Page, DataGridView Articoli, DataGridView Lotti)> OpenAsync()
    {
        var page = await TestApp.ShowAsync(TestApp.Get<InventarioPage>());
        var articoli = page.FindByName<DataGridView>("dataGrid");
        // The sample day loads five articles on the van.
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => articoli.VisibleRowCount == 5, Wait));
        return (page, articoli, page.FindByName<DataGridView>("dataGridLotti"));
    }

    /// <summary>
    /// Single fails if the article is missing from the grid or appears more than once.
    /// </summary>
    private static int RowOf(DataGridView grid, int artCod) =>
        TestApp.Platform.Run(() => Enumerable.Range(0, grid.VisibleRowCount).Single(i => ((InventarioArticoloDto)grid.GetRowItem(i)).ArtCod == artCod));

    private static InventarioArticoloDto Articolo(DataGridView grid, int artCod) =>
        TestApp.Platform.Run(() => (InventarioArticoloDto)grid.GetRowItem(RowOf(grid, artCod)));

    /// <summary>Types the value into a lot's cell and waits for the page to reload the saved lots.</summary>
    private static async Task EditLottoAsync(DataGridView lotti, int rowHandle, string fieldName, decimal value)
    {
        // The page's reload shows up as a new ItemsSource instance, so the old reference is kept
        // for the comparison.
        var before = TestApp.Platform.Run(() => lotti.ItemsSource);
        Assert.True(TestApp.Platform.Run(() => lotti.SendCellEdit(rowHandle, fieldName, value)));
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => lotti.ItemsSource != before, Wait));
    }

    [Fact]
    public async Task Lotti_ShowBookStockAndTheCountedOneSavedFlagsTheMismatch()
    {
        var (_, articoli, lotti) = await OpenAsync();
        Assert.True(Articolo(articoli, 101).IsMismatched);

        TestApp.Platform.Run(() => articoli.SendTap(RowOf(articoli, 101)));
        Assert.Equal([("L101A", 48m), ("L101B", 24m)], TestApp.Platform.Run(() => ((IEnumerable<InventarioLottoDto>)lotti.ItemsSource).Select(l => (l.Lotto, l.Giacenza)).ToList()));

        // L101A is counted at its 48, and L101B at 20 with 4 unloaded against its 24; after these
        // edits article 101 is no longer flagged.
        await EditLottoAsync(lotti, 0, "GiacenzaAutomezzo", 48);
        await EditLottoAsync(lotti, 1, "ScaricoEffettivo", 4);
        // Each edit waits for the reload, so this second edit on row 1 works on the lot saved by
        // the first one.
        await EditLottoAsync(lotti, 1, "GiacenzaAutomezzo", 20);

        Assert.False(Articolo(articoli, 101).IsMismatched);
        var salvati = (await TestApp.Get<IInventarioService>().GetAllAsync()).Where(i => i.CodiceArticolo == 101).OrderBy(i => i.Lotto);
        Assert.Equal([("L101A", 0m, 48m), ("L101B", 4m, 20m)], salvati.Select(i => (i.Lotto, i.ScaricoEffettivo, i.GiacenzaAutomezzo)));

        // A count below zero is refused.
        Assert.False(TestApp.Platform.Run(() => lotti.SendCellEdit(0, "GiacenzaAutomezzo", -1)));
        (await TestApp.Platform.WaitForDialogAsync(Wait)).Answer("OK");
    }

    [Fact]
    public async Task Conferma_TheInventoryIsDoneOnceEveryArticleIsConfirmed_AndStaysDoneAfterALaterCount()
    {
        var (page, articoli, lotti) = await OpenAsync();
        var inventario = TestApp.Get<IInventarioService>();

        // One row for each of the five articles; the inventory stays not done until the fifth is
        // confirmed.
        for (var rowHandle = 0; rowHandle < 5; rowHandle++)
        {
            Assert.False(await inventario.IsInventarioDoneAsync());
            var artCod = TestApp.Platform.Run(() => ((InventarioArticoloDto)articoli.GetRowItem(rowHandle)).ArtCod);
            TestApp.Platform.Run(() =>
            {
                articoli.SendTap(rowHandle);
                page.FindByName<Button>("BtnConferma").SendClicked();
            });
            Assert.True(await TestApp.Platform.WaitUntilAsync(() => Articolo(articoli, artCod).IsConfirmed, Wait));
        }

        Assert.True(await inventario.IsInventarioDoneAsync());
        await EditLottoAsync(lotti, 0, "GiacenzaAutomezzo", 3);
        Assert.True(await inventario.IsInventarioDoneAsync());
    }
}
