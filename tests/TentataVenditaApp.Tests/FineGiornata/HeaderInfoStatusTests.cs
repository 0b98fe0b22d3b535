/*
 * Checks that HeaderInfoStatus shows the Ok image for each of the seven end-of-day checks that is
 * done and the Ko image for the others. The setup marks the round, the inventory and two of the
 * four prints as done.
 */
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Pages.Controls;
using Xunit;

namespace TentataVenditaApp.Tests.FineGiornata;

public class HeaderInfoStatusTests : FineGiornataTest
{
    [Fact]
    public async Task Rows_ShowTheChecksDoneAndGreyTheOthers()
    {
        var agenti = TestApp.Get<IAgenteService>();
        await SetGiroClientiDoneAsync();
        await ConfirmInventarioAsync();
        await agenti.SetStampaDocumentiEmessiPrintedAsync(true);
        await agenti.SetStampaRiepilogoPrintedAsync(true);

        var page = await TestApp.ShowAsync(TestApp.Get<HeaderInfoStatus>());

        // Riepilogo is the last check the page reads.
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => page.FindByName<Image>("checkPrintRiepilogoOk").IsVisible, Wait));
        var rows = new[] { "GiroClienti", "FineGiro", "Inventario", "PrintDocumentiEmessi", "PrintIncassi", "PrintRiepilogo", "PrintVariazioni" };
        // A row counts as done only when Ok is visible and Ko is hidden, and as not done only in
        // the reverse case. A row showing both images or neither falls into neither list and fails
        // the asserts.
        var done = TestApp.Platform.Run(() => rows.Where(r => page.FindByName<Image>($"check{r}Ok").IsVisible && !page.FindByName<Image>($"check{r}Ko").IsVisible).ToList());
        var notDone = TestApp.Platform.Run(() => rows.Where(r => page.FindByName<Image>($"check{r}Ko").IsVisible && !page.FindByName<Image>($"check{r}Ok").IsVisible).ToList());
        Assert.Equal(["GiroClienti", "Inventario", "PrintDocumentiEmessi", "PrintRiepilogo"], done);
        Assert.Equal(["FineGiro", "PrintIncassi", "PrintVariazioni"], notDone);
    }
}
