/*
 * Tests the manual movement form of MovimentiPage. Typing an article code loads the article into
 * the hosted Carico or Scarico view model. Loads are added, deleted and saved as one numbered
 * document that changes the stock. The article search fills the form, and an unload to the seller
 * is checked against the current lot's stock before it is saved and printed.
 */
using DevExpress.Maui.Controls;
using DevExpress.Maui.DataGrid;
using DevExpress.Maui.Editors;
using TentataVenditaApp.Domains.Magazzino;
using TentataVenditaApp.Pages.Common;
using TentataVenditaApp.Pages.GiacenzeAutomezzo;
using TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.ViewModel;
using Xunit;

namespace TentataVenditaApp.Tests.GiacenzeAutomezzo;

public class MovimentiPageTests : GiacenzeAutomezzoTests
{
    /// <summary>
    /// The code is compared with ArtCod.ToString(), so it must be typed without leading zeros: 101,
    /// not 0101.
    /// </summary>
    private static async Task TypeArticoloAsync(MovimentiPage page, string codice)
    {
        TestApp.Platform.Run(() =>
        {
            var edit = Form(page).FindByName<TextEdit>("CodiceArticoloEdit");
            edit.Text = codice;
            edit.SendCompleted();
        });
        // The article's code reaches the form's movement last, once its lots are loaded.
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => Form(page).BindingContext switch
        {
            CaricoViewModel carico => carico.Movimento.ArtCod.ToString() == codice,
            ScaricoViewModel scarico => scarico.Movimento.ArtCod.ToString() == codice,
            _ => false
        }, TimeSpan.FromSeconds(5)), "articolo non caricato");
    }

    /// <summary>
    /// Single fails if the article is missing from the stock list or appears more than once.
    /// </summary>
    private static async Task<decimal> GiacenzaAsync(int artCod) =>
        (await TestApp.Get<IMagazzinoService>().GetGiacenzaArticoliAsync()).Single(g => g.ArtCod == artCod).Giacenza;

    /// <summary>Types the article's code, then quantity, lot and expiry (none for articles without one), and taps OK.</summary>
    private static async Task AddCaricoAsync(MovimentiPage page, string codice, decimal quantita, string lotto, DateTime? scadenza = null)
    {
        await TypeArticoloAsync(page, codice);
        TestApp.Platform.Run(() =>
        {
            Form(page).FindByName<NumericEdit>("QuantitaEntry").Value = quantita;
            Form(page).FindByName<TextEdit>("LottoEntry").Text = lotto;
            Form(page).FindByName<DateEdit>("ScadenzaDatePicker").Date = scadenza;
            // OK is tapped without waiting for the new row. The next TypeArticoloAsync waits for
            // its own article, so calls made in a row stay in order.
            Form(page).FindByName<DXButton>("AddMovimentoButton").SendClicked();
        });
    }

    [Fact]
    public async Task CaricoDaDeposito_TypedRowsAreSavedNumberedAndChangeTheStock()
    {
        var page = await OpenMovimentoAsync("BtnCaricoDaDeposito");
        Assert.True(page.FindByName<Button>("BtnImporta").IsVisible);
        var grid = page.FindByName<DataGridView>("dataGrid");

        await AddCaricoAsync(page, "103", 10, "L103B", new DateTime(2026, 6, 30));
        await AddCaricoAsync(page, "104", 1, "L104B", new DateTime(2026, 6, 30));
        await AddCaricoAsync(page, "105", 2.5m, "L105B");
        // Taps the Delete cell of row 1, the row for article 104, and confirms with SI.
        TestApp.Platform.Run(() => grid.SendTap(1, "Delete"));
        Assert.Equal("Elimina", (await AnswerAsync("SI")).Title);
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => grid.VisibleRowCount == 2, TimeSpan.FromSeconds(5)));

        TestApp.Platform.Run(() => page.FindByName<Button>("BtnSalva").SendClicked());
        await WaitForPageAsync<MovimentiMenuPage>();

        var salvati = (await TestApp.Get<IMagazzinoService>().GetAllAsync()).Where(m => m.TipoDocumento == TipoDocumento.CaricoDaDeposito).ToList();
        // Both saved rows share document number 1, and the deleted 104 row is not saved.
        Assert.Equal([(103, 10m, "L103B", 1), (105, 2.5m, "L105B", 1)], salvati.Select(m => (m.CodiceArticolo, m.Quantita, m.Lotto, m.NumeroDocumento)));
        // The stock of 103 ends at 50 after the 10 loaded, and the stock of 105 at 15 after the
        // 2.5 loaded.
        Assert.Equal(50m, await GiacenzaAsync(103));
        Assert.Equal(15m, await GiacenzaAsync(105));
    }

    [Fact]
    public async Task CercaArticolo_TheChosenArticleFillsTheForm()
    {
        var page = await OpenMovimentoAsync("BtnCaricoDaVenditore");
        TestApp.Platform.Run(() => page.FindByName<Button>("BtnCercaArticolo").SendClicked());
        var grid = (await WaitForPageAsync<RicercaProdottoPage>()).FindByName<DataGridView>("dataGrid");
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => grid.VisibleRowCount == 5, TimeSpan.FromSeconds(5)));

        // Row 3 is the fourth of the five articles in the search grid's order, article 104.
        TestApp.Platform.Run(() => grid.SendTap(3));
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => ((CaricoViewModel)Form(page).BindingContext).Movimento.ArtCod == 104, TimeSpan.FromSeconds(5)));
    }

    [Fact]
    public async Task ScaricoAVenditore_CyclesLotsRefusesAboveTheLotStockSavesAndPrints()
    {
        var page = await OpenMovimentoAsync("BtnScaricoAVenditore");
        // Unloads have no import, and the save button reads PROSEGUI because saving goes on to the
        // print.
        Assert.False(page.FindByName<Button>("BtnImporta").IsVisible);
        Assert.Equal("PROSEGUI", page.FindByName<Button>("BtnSalva").Text);

        await TypeArticoloAsync(page, "101");
        var scarico = (ScaricoViewModel)Form(page).BindingContext;
        // The first lot shown is L101A with 48. The > button moves to the next lot.
        Assert.Equal(("L101A", 48m), (scarico.CurrentLotto.Lotto, scarico.CurrentLotto.Giacenza));
        TestApp.Platform.Run(() => Form(page).GetVisualTreeDescendants().OfType<DXButton>().Single(b => (string)b.Content == ">").SendClicked());
        Assert.Equal(("L101B", 24m), (scarico.CurrentLotto.Lotto, scarico.CurrentLotto.Giacenza));

        var quantita = Form(page).FindByName<NumericEdit>("QuantitaEntry");
        TestApp.Platform.Run(() =>
        {
            // 30 is above L101B's 24, so Completed raises the alert and adds no row.
            quantita.Value = 30;
            quantita.SendCompleted();
        });
        Assert.Equal("La quantità supera la giacenza del lotto", (await AnswerAsync("OK")).Message);
        Assert.Equal(0, page.FindByName<DataGridView>("dataGrid").VisibleRowCount);

        TestApp.Platform.Run(() =>
        {
            // 20 fits within the 24, and Completed alone adds the row.
            quantita.Value = 20;
            quantita.SendCompleted();
        });
        Assert.Equal(1, page.FindByName<DataGridView>("dataGrid").VisibleRowCount);

        TestApp.Platform.Run(() => page.FindByName<Button>("BtnSalva").SendClicked());
        var stampa = await PrintAsync();
        // The saved document is left, so it cannot be saved twice.
        await WaitForPageAsync<MovimentiMenuPage>();

        var salvato = (await TestApp.Get<IMagazzinoService>().GetAllAsync()).Single(m => m.TipoDocumento == TipoDocumento.ScaricoAVenditore);
        // The unload is stored as a negative quantity, as the first document of its type.
        Assert.Equal((101, -20m, "L101B", 1), (salvato.CodiceArticolo, salvato.Quantita, salvato.Lotto, salvato.NumeroDocumento));
        // Article 101 had 48 + 24 = 72 across its two lots; 72 - 20 = 52.
        Assert.Equal(52m, await GiacenzaAsync(101));
        // The barcode carries the rows as the receiving seller's text import reads them.
        Assert.Contains($"0101|20|L101B|{salvato.Scadenza:dd/MM/yyyy}", stampa);
    }
}
