/*
 * Checks which of the three gated buttons of FineGiornataMenuPage are enabled for a given set of
 * end-of-day checks, and that FINE GIRO is refused while a DDT is parked. Each test sets the state
 * through the services, then opens the page with OpenAsync. OpenAsync waits until exactly the
 * expected buttons are enabled at full opacity and the others are disabled at half opacity.
 */
using TentataVenditaApp.Domains.Ddt;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Pages.FineGiornata;
using Xunit;

namespace TentataVenditaApp.Tests.FineGiornata;

public class FineGiornataMenuPageTests : FineGiornataTest
{
    /// <summary>
    /// OpenAsync compares all three of these buttons, so a button that is enabled but not passed in
    /// fails the wait.
    /// </summary>
    private static readonly string[] Gated = ["BtnFineGiro", "BtnInventario", "BtnEsportaDati"];

    /// <summary>The gated buttons start disabled here, so the wait sees the state the page reads.</summary>
    private static async Task<FineGiornataMenuPage> OpenAsync(params string[] enabled)
    {
        var page = TestApp.Get<FineGiornataMenuPage>();
        TestApp.Platform.Run(() =>
        {
            foreach (var button in Gated)
                page.FindByName<Button>(button).IsEnabled = false;
        });
        await TestApp.ShowAsync(page);
        // The wait passes only when every gated button matches: listed ones enabled at opacity 1,
        // the rest disabled at 0.5.
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => Gated.All(b => page.FindByName<Button>(b).IsEnabled == enabled.Contains(b) && page.FindByName<Button>(b).Opacity == (enabled.Contains(b) ? 1 : 0.5)), Wait));
        return page;
    }

    [Fact]
    public async Task EsportaDati_IsEnabledWithAllSevenChecksDone()
    {
        var agenti = TestApp.Get<IAgenteService>();
        await SetGiroClientiDoneAsync();
        // 250 final km close the round, one of the seven checks together with the round, the
        // inventory and the four prints.
        await SetKmFinaliAsync(250);
        await ConfirmInventarioAsync();
        await agenti.SetStampaDocumentiEmessiPrintedAsync(true);
        await agenti.SetStampaIncassiPrintedAsync(true);
        await agenti.SetStampaRiepilogoPrintedAsync(true);
        await agenti.SetStampaVariazioniPrintedAsync(true);

        await OpenAsync(Gated);
    }

    [Fact]
    public async Task RoundDone_EnablesFineGiro_InventarioAndEsportaWaitForTheKm()
    {
        await SetGiroClientiDoneAsync();
        await ConfirmInventarioAsync();
        // Without final km, only FINE GIRO opens. Inventario and Esporta stay disabled.
        await OpenAsync("BtnFineGiro");
    }

    [Fact]
    public async Task FineGiro_IsRefusedWhileADdtIsParked()
    {
        await SetGiroClientiDoneAsync();
        var ddt = TestApp.Get<IDdtService>();
        // IsTemporary marks this DDT as parked. The returned BolRif is kept so the DDT can be
        // deleted later.
        var parcheggiato = await ddt.UpsertAsync(new Ddt { BolNum = 121, BolData = TestApp.SampleDay, BolCliCons = "00101", IsTemporary = true }, []);
        var page = await OpenAsync("BtnFineGiro");

        TestApp.Platform.Run(() => page.FindByName<Button>("BtnFineGiro").SendClicked());
        var alert = await TestApp.Platform.WaitForDialogAsync(Wait);
        Assert.StartsWith("Non è possibile completare il fine giro se ci sono DDT in park", alert.Message);
        alert.Answer("OK");
        Assert.Same(page, TestApp.Platform.CurrentPage);

        await ddt.DeleteAsync(parcheggiato.BolRif);
        TestApp.Platform.Run(() => page.FindByName<Button>("BtnFineGiro").SendClicked());
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => TestApp.Platform.CurrentPage is FineGiro, Wait));
    }
}
