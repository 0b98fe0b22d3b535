/*
 * Tests the text import of load movements. ImportAsync opens the movement page for a load type,
 * opens its import page, pastes the text and runs the import. Each test then answers the result
 * dialogs, waits to be back on the movement page and reads the rows it shows.
 */
using DevExpress.Maui.DataGrid;
using TentataVenditaApp.Domains.Magazzino.Dto;
using TentataVenditaApp.Pages.GiacenzeAutomezzo;
using Xunit;

namespace TentataVenditaApp.Tests.GiacenzeAutomezzo;

public class ImportMovimentiTests : GiacenzeAutomezzoTests
{
    /// <summary>Taps IMPORTA on the movement page, pastes the text and imports it.</summary>
    private static async Task<MovimentiPage> ImportAsync<TImportPage>(string button, string text) where TImportPage : ContentPage
    {
        var page = await OpenMovimentoAsync(button);
        TestApp.Platform.Run(() => page.FindByName<Button>("BtnImporta").SendClicked());
        var import = await WaitForPageAsync<TImportPage>();
        TestApp.Platform.Run(() =>
        {
            import.FindByName<Editor>("TextAreaInput").Text = text;
            import.FindByName<Button>("BtnImport").SendClicked();
        });
        return page;
    }

    /// <summary>
    /// Returns each grid row as article code, quantity, lot and expiry, in grid order.
    /// </summary>
    private static IEnumerable<(int, decimal?, string, DateOnly?)> Righe(MovimentiPage page)
    {
        var grid = page.FindByName<DataGridView>("dataGrid");
        return Enumerable.Range(0, grid.VisibleRowCount).Select(i => (MovimentoMagazzinoDto)grid.GetRowItem(i)).Select(m => (m.ArtCod, m.Quantita, m.Lotto, m.Scadenza));
    }

    [Fact]
    public async Task CaricoDaVenditore_TextImportAddsRows()
    {
        // Each line reads code|quantity|lot|expiry: 0101 becomes article 101, 2,5 with a decimal
        // comma becomes 2.5, and the expiry is read day first.
        var page = await ImportAsync<ImportMovimentiPage>("BtnCaricoDaVenditore", "0101|20|L101B|11/03/2026\n0103|2,5|L103A|01/05/2026");
        Assert.Equal("Successo", (await AnswerAsync("OK")).Title);

        await WaitForPageAsync<MovimentiPage>();
        Assert.Equal([(101, 20m, "L101B", new DateOnly(2026, 3, 11)), (103, 2.5m, "L103A", new DateOnly(2026, 5, 1))], Righe(page));
    }

    [Fact]
    public async Task CaricoDaDeposito_ImportOfEveryPageAddsRows()
    {
        // The depot text prefixes each line with #page/pages#. Here both pages of two are present.
        var page = await ImportAsync<ImportMovimentiDepositoPage>("BtnCaricoDaDeposito", "#1/2#0102|24|L102B|20/03/2026\n#2/2#0104|16|L104B|14/03/2026");
        Assert.Equal("Successo", (await AnswerAsync("OK")).Title);

        await WaitForPageAsync<MovimentiPage>();
        Assert.Equal([(102, 24m, "L102B", new DateOnly(2026, 3, 20)), (104, 16m, "L104B", new DateOnly(2026, 3, 14))], Righe(page));
    }

    [Theory]
    [InlineData("#1/3#0102|24|L102B|20/03/2026\n#3/3#0104|16|L104B|14/03/2026")]
    [InlineData("#1/2#0102|24|L102B|20/03/2026\n#1/2#0102|24|L102B|20/03/2026\n#2/2#0104|16|L104B|14/03/2026")]
    public async Task CaricoDaDeposito_ImportWithAMissingOrRepeatedPageIsRefused(string text)
    {
        var page = await ImportAsync<ImportMovimentiDepositoPage>("BtnCaricoDaDeposito", text);
        Assert.Equal("Errore di Scansione", (await AnswerAsync("OK")).Title);
        // A refused import shows two dialogs, and no row is kept, not even from the valid pages.
        Assert.Equal("Nessun movimento valido trovato nel testo", (await AnswerAsync("OK")).Message);

        await WaitForPageAsync<MovimentiPage>();
        Assert.Empty(Righe(page));
    }
}
