/*
 * Tests the INCASSI flow from the list of customers with an open balance to a saved and printed
 * receipt. ApriRicevutaAsync imports the sample day and opens the second customer's
 * DdtRiepilogoPage, waiting until its total is filled. SalvaEStampa then enters the amount and
 * presses btnSalvaStampa. A valid amount must pass through PrintPage back to the same IncassiPage,
 * storing one printed INCASSO and updating the balance. A zero amount and a refund over the credit
 * must each raise their own alert, keep the receipt page open and store nothing.
 */
using DevExpress.Maui.DataGrid;
using DevExpress.Maui.Editors;
using TentataVenditaApp.Domains.Incasso;
using TentataVenditaApp.Domains.Sospeso;
using TentataVenditaApp.Pages.Common;
using TentataVenditaApp.Pages.GiroVendita;
using Xunit;

namespace TentataVenditaApp.Tests.GiroVendita;

public class IncassiPageTests
{
    private static readonly TimeSpan Attesa = TimeSpan.FromSeconds(5);

    /// <summary>INCASSI lists the customers with an open balance (00102 and 00103 on the sample day); a tap on 00103 opens its receipt.</summary>
    private static async Task<(IncassiPage Incassi, DdtRiepilogoPage Ricevuta)> ApriRicevutaAsync()
    {
        await TestApp.ImportSampleDayAsync();
        StampanteDiProva.Collega();
        var page = await TestApp.ShowAsync(TestApp.Get<IncassiPage>());
        var grid = page.FindByName<DataGridView>("dataGrid");
        // Exactly two rows are expected, so a customer added to the sample data would break the
        // row index tapped next.
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => grid.VisibleRowCount == 2, Attesa));
        TestApp.Platform.Run(() => grid.SendTap(1, "AnaRag1"));
        // The wait also requires a non-null total, so the label Text parsed by the tests is never
        // null.
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => TestApp.Platform.CurrentPage is DdtRiepilogoPage r && r.FindByName<Label>("lblImportoTotale").Text != null, Attesa));
        return (page, (DdtRiepilogoPage)TestApp.Platform.CurrentPage);
    }

    private static void SalvaEStampa(DdtRiepilogoPage ricevuta, decimal importo) => TestApp.Platform.Run(() =>
    {
        // The amount is set and the button pressed in one Run, so the click sees the new value.
        ricevuta.FindByName<NumericEdit>("txtIncasso").Value = importo;
        ricevuta.FindByName<Button>("btnSalvaStampa").SendClicked();
    });

    [Fact]
    public async Task SalvaEStampa_StoresThePrintedReceiptAndLowersTheBalance()
    {
        var (incassi, ricevuta) = await ApriRicevutaAsync();
        // The total of 00103 before any receipt, parsed from the label text.
        Assert.Equal(20.08m, decimal.Parse(ricevuta.FindByName<Label>("lblImportoTotale").Text));

        SalvaEStampa(ricevuta, 12.50m);
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => TestApp.Platform.CurrentPage is PrintPage, Attesa));
        TestApp.Platform.Run(() => TestApp.Platform.CurrentPage.FindByName<Button>("BtnPrint").SendClicked());
        // The flow must return to the very IncassiPage instance opened first, not to a new one.
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => TestApp.Platform.CurrentPage == incassi, Attesa));

        // One BtnPrint press must make StampanteDiProva.Copie() report 2, as in
        // IncassiEmessiPageTests.
        Assert.Equal(2, StampanteDiProva.Copie());
        var incasso = Assert.Single(await TestApp.Get<IIncassoService>().GetByClienteAsync("00103"));
        // Day 61 of the year, first receipt.
        Assert.Equal(("INCASSO", 61001, 12.50m, 1), (incasso.TipoDocumento, incasso.NumeroDocumento, incasso.IncassoImporto, incasso.IncassoPrintCount));
        // The receipt prints 12.50 as paid today, nothing as paid before.
        var sospeso = Assert.Single(await TestApp.Get<ISospesoService>().GetAsync("00103"));
        Assert.Equal((12.50m, 12.50m), (sospeso.SosIncasso, sospeso.SosIncassoUltimaRicevuta));
    }

    /// <summary>
    /// Zero is refused as no payment at all, and -200 as a refund larger than the credit the
    /// customer has.
    /// </summary>
    [Theory]
    [InlineData(0, "Impossibile emettere ricevuta senza incasso")]
    [InlineData(-200, "Impossibile emettere ricevuta, l'importo del rimborso supera il credito disponibile")]
    public async Task SalvaEStampa_RefusesAZeroAmountAndARefundOverTheCredit(decimal importo, string messaggio)
    {
        var (_, ricevuta) = await ApriRicevutaAsync();

        SalvaEStampa(ricevuta, importo);
        var alert = await TestApp.Platform.WaitForDialogAsync(Attesa);
        Assert.Equal(messaggio, alert.Message);
        alert.Answer("OK");
        // A refused amount leaves the user on the receipt, with no Incasso stored for 00103.
        Assert.Same(ricevuta, TestApp.Platform.CurrentPage);
        Assert.Empty(await TestApp.Get<IIncassoService>().GetByClienteAsync("00103"));
    }
}
