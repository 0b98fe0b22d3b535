/*
 * Tests the FINE GIRO page: how Enter moves the focus between its fields, how km, expenses and
 * cash are saved into the agent record, and how final km outside the allowed range are refused.
 * OpenAsync sets the starting km to 1000, hooks every NumericEdit's focus requests into the
 * focused list and waits for the first request. Each test therefore starts from a known focus and
 * known km limits.
 */
using DevExpress.Maui.Controls;
using DevExpress.Maui.Editors;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Pages.FineGiornata;
using Xunit;

namespace TentataVenditaApp.Tests.FineGiornata;

public class FineGiroTests : FineGiornataTest
{
    /// <summary>
    /// Holds the labels of the fields in the order they asked for focus. xUnit builds a new
    /// instance for each test, so each test gets an empty list.
    /// </summary>
    private readonly List<string> focused = new();

    /// <summary>Opens FINE GIRO with 1000 starting km and waits for the focus on its first field, the last step of its start.</summary>
    private async Task<FineGiro> OpenAsync()
    {
        var agenti = TestApp.Get<IAgenteService>();
        var agente = await agenti.GetAsync();
        agente.HeadKmIniz = 1000;
        await agenti.UpdateAsync(agente);

        var page = TestApp.Get<FineGiro>();
        TestApp.Platform.Run(() =>
        {
            foreach (var field in page.GetVisualTreeDescendants().OfType<NumericEdit>())
                field.FocusChangeRequested += (s, e) => focused.Add(((NumericEdit)s).LabelText);
        });
        await TestApp.ShowAsync(page);
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => focused.SequenceEqual(["KM"]), Wait));
        return page;
    }

    private static void Salva(FineGiro page, int km) => TestApp.Platform.Run(() =>
    {
        Field(page, "KM").Value = km;
        Find<DXButton>(page, b => b.Content is "SALVA").SendClicked();
    });

    [Fact]
    public async Task Invio_MovesToTheNextEditableField_AndFromTheLastBackToTheFirst()
    {
        var page = await OpenAsync();

        foreach (var label in new[] { "KM", "Prelevato", "In contanti" })
            TestApp.Platform.Run(() => Field(page, label).SendCompleted());

        // Three Completed events add three focus moves after the initial one on KM.
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => focused.Count == 4, Wait));
        // KM jumps to Carburante, Prelevato skips to In contanti, and In contanti wraps back to
        // KM.
        Assert.Equal(["KM", "Carburante", "In contanti", "KM"], focused);
    }

    [Fact]
    public async Task Salva_StoresKmExpensesAndCashOfTheDay()
    {
        var page = await OpenAsync();
        TestApp.Platform.Run(() =>
        {
            Field(page, "Carburante").Value = 40;
            Field(page, "Autostrada").Value = 10;
            Field(page, "Spese varie").Value = 5;
            Field(page, "Prelevato").Value = 50;
            Field(page, "In contanti").Value = 300;
        });
        Salva(page, 1700);

        Assert.True(await TestApp.Platform.WaitUntilAsync(() => TestApp.Platform.CurrentPage != page, Wait));
        var agente = await TestApp.Get<IAgenteService>().GetAsync();
        // 1700 is accepted: the 1000 starting km plus 700 is the highest allowed value.
        Assert.Equal((1700, 40m, 10m, 5m, 50m, 300m),
            (agente.HeadKmFina, agente.HeadCarbura, agente.HeadAutostra, agente.HeadVarie, agente.HeadPrelievo, agente.HeadVersaCon));
    }

    /// <summary>
    /// With 1000 starting km, 1000 fails the greater-than rule and 1701 is one above the limit of
    /// 1000 + 700.
    /// </summary>
    [Theory]
    [InlineData(1000, "I KM devono essere maggiori di 1000")]
    [InlineData(1701, "I KM non possono essere maggiori di 1700")]
    public async Task Salva_RefusesKmNotAboveTheStartingOnesOrMoreThan700Above(int km, string errore)
    {
        var page = await OpenAsync();
        Salva(page, km);

        var alert = await TestApp.Platform.WaitForDialogAsync(Wait);
        Assert.Equal("Correggere il valore dei KM prima di procedere", alert.Message);
        alert.Answer("OK");
        Assert.Equal(errore, TestApp.Platform.Run(() => Field(page, "KM").ErrorText));
        // A refused value leaves the stored final km at 0.
        Assert.Equal(0, (await TestApp.Get<IAgenteService>().GetAsync()).HeadKmFina);
    }
}
