/*
 * Tests saving the route data on DatiDelGiroPage. OpenAsync empties the agent, DDT and receipt
 * tables, inserts agent 7 with a plate, a start km and both route dates set to Giro, keeps it in
 * SharedResources.Agente and shows the page once the stored plate appears. One test edits all four
 * fields and saves, then expects the page to close and the agent to hold the new values with the
 * plate trimmed. The other stores a receipt dated Giro, moves the route date a day earlier and
 * expects a "Modifica non consentita" alert, the stored date unchanged and the page still shown.
 */
using DevExpress.Maui.Editors;
using TentataVenditaApp.Domains.Agente;
using TentataVenditaApp.Domains.Ddt;
using TentataVenditaApp.Domains.Incasso;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Pages.InizioGiro;
using TentataVenditaApp.Shared;
using Xunit;

namespace TentataVenditaApp.Tests.InizioGiro;

public class DatiDelGiroPageTests
{
    /// <summary>
    /// Used as both route dates and as the receipt date, so moving the route back one day puts it
    /// before an existing receipt.
    /// </summary>
    private static readonly DateTime Giro = new(2026, 3, 10);

    private static async Task<DatiDelGiroPage> OpenAsync()
    {
        var agenti = TestApp.Get<IAgenteService>();
        // Emptying the tables lets GetAsync return only agent 7 and keeps receipts from other
        // tests out of the date check.
        await agenti.TruncateAsync();
        await TestApp.Get<IDdtService>().TruncateAsync();
        await TestApp.Get<IIncassoService>().TruncateAsync();
        // The inserted agent is kept in SharedResources.Agente as well as in the table.
        SharedResources.Agente = await agenti.InsertAsync(new Agente { AgeCod = 7, AgeTarga = "AB123CD", HeadKmIniz = 1000, HeadDataGiro = Giro, HeadDataOr = Giro });
        var page = await TestApp.ShowAsync(TestApp.Get<DatiDelGiroPage>());
        // The result is not asserted; the wait only makes the edits happen after the page shows
        // the stored data.
        await TestApp.Platform.WaitUntilAsync(() => page.FindByName<TextEdit>("entryTarga").Text == "AB123CD", TimeSpan.FromSeconds(5));
        return page;
    }

    [Fact]
    public async Task Salva_WritesPlateKmAndDatesToTheAgent()
    {
        var page = await OpenAsync();
        TestApp.Platform.Run(() =>
        {
            // The spaces around the plate are removed on save, as the assertion below expects
            // "XY987ZW".
            page.FindByName<TextEdit>("entryTarga").Text = " XY987ZW ";
            page.FindByName<NumericEdit>("entryKmIniziali").Value = 1250;
            page.FindByName<DateEdit>("DatePickerHeadDataGiro").Date = Giro.AddDays(1);
            page.FindByName<DateEdit>("DatePickerHeadDataOr").Date = Giro.AddDays(2);
            page.FindByName<Button>("BtnSalva").SendClicked();
        });

        Assert.True(await TestApp.Platform.WaitUntilAsync(() => TestApp.Platform.CurrentPage != page, TimeSpan.FromSeconds(5)));
        var agente = await TestApp.Get<IAgenteService>().GetAsync();
        Assert.Equal(("XY987ZW", 1250, Giro.AddDays(1), Giro.AddDays(2)), (agente.AgeTarga, agente.HeadKmIniz, agente.HeadDataGiro, agente.HeadDataOr));
    }

    [Fact]
    public async Task Salva_RefusesAnEarlierRouteDateOnceReceiptsExist()
    {
        var page = await OpenAsync();
        // A receipt dated on the current route day is what makes an earlier route date refused.
        await TestApp.Get<IIncassoService>().UpsertAsync(new Incasso { IncassoCodCli = "00101", TipoDocumento = "INCASSO", IncassoImporto = 10, IncassoData = Giro });
        TestApp.Platform.Run(() =>
        {
            page.FindByName<DateEdit>("DatePickerHeadDataGiro").Date = Giro.AddDays(-1);
            page.FindByName<Button>("BtnSalva").SendClicked();
        });

        var alert = await TestApp.Platform.WaitForDialogAsync(TimeSpan.FromSeconds(5));
        Assert.Equal("Modifica non consentita", alert.Title);
        alert.Answer("OK");
        Assert.Equal(Giro, (await TestApp.Get<IAgenteService>().GetAsync()).HeadDataGiro);
        // After the alert the page stays open, with the agent record untouched.
        Assert.Same(page, TestApp.Platform.CurrentPage);
    }
}
