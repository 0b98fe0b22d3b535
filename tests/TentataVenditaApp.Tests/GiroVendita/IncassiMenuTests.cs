/*
 * Each test starts from a day whose end-of-day work is already closed, presses one GIRO VENDITA
 * button and answers the warning dialog that follows. ChiudiGiornataAsync imports the sample day,
 * gives the agent an end km and marks the issued-documents, receipts and summary prints as done
 * before showing the menu. Confirming INCASSI must open IncassiPage and clear the km/versamento
 * flag and two of the print flags. Declining RISTAMPA INCASSI must return to the same menu
 * instance and leave the receipts print flag set.
 */
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Pages.GiroVendita;
using Xunit;

namespace TentataVenditaApp.Tests.GiroVendita;

/// <summary>GIRO VENDITA's INCASSI and RISTAMPA INCASSI once the end of the day is closed.</summary>
public class IncassiMenuTests
{
    private static readonly TimeSpan Attesa = TimeSpan.FromSeconds(5);

    private static async Task<GiroVenditaMenuPage> ChiudiGiornataAsync()
    {
        await TestApp.ImportSampleDayAsync();
        var agenti = TestApp.Get<IAgenteService>();
        var agente = await agenti.GetAsync();
        // The end km here and the three flags set below make up the closed-day state both tests
        // start from.
        agente.HeadKmFina = 1250;
        await agenti.UpdateAsync(agente);
        await agenti.SetStampaDocumentiEmessiPrintedAsync(true);
        await agenti.SetStampaIncassiPrintedAsync(true);
        await agenti.SetStampaRiepilogoPrintedAsync(true);
        return await TestApp.ShowAsync(TestApp.Get<GiroVenditaMenuPage>());
    }

    [Fact]
    public async Task Incassi_ReopensKmAndTheTwoReceiptPrintsOnceConfirmed()
    {
        var menu = await ChiudiGiornataAsync();

        TestApp.Platform.Run(() => menu.FindByName<Button>("btnIncassi").SendClicked());
        var conferma = await TestApp.Platform.WaitForDialogAsync(Attesa);
        Assert.StartsWith("Le operazioni di fine giornata risultano già concluse", conferma.Message);
        conferma.Answer("Sì");

        Assert.True(await TestApp.Platform.WaitUntilAsync(() => TestApp.Platform.CurrentPage is IncassiPage, Attesa));
        var agenti = TestApp.Get<IAgenteService>();
        // Only the issued-documents flag survives the confirmation; the tuple compares all four
        // flags at once, so a failure shows them side by side.
        Assert.Equal((false, false, false, true), (await agenti.IsKmAndVersamentoDoneAsync(), await agenti.IsStampaIncassiPrintedAsync(),
            await agenti.IsStampaRiepilogoPrintedAsync(), await agenti.IsStampaDocumentiEmessiPrintedAsync()));
    }

    [Fact]
    public async Task RistampaIncassi_Declined_GoesBackToTheMenu()
    {
        var menu = await ChiudiGiornataAsync();

        TestApp.Platform.Run(() => menu.FindByName<Button>("btnRistampaIncassi").SendClicked());
        var conferma = await TestApp.Platform.WaitForDialogAsync(Attesa);
        Assert.StartsWith("Le stampe di fine giornata risultano già chiuse", conferma.Message);
        conferma.Answer("Annulla");

        Assert.True(await TestApp.Platform.WaitUntilAsync(() => TestApp.Platform.CurrentPage == menu, Attesa));
        // Declining must not touch the flag that ChiudiGiornataAsync set.
        Assert.True(await TestApp.Get<IAgenteService>().IsStampaIncassiPrintedAsync());
    }
}
