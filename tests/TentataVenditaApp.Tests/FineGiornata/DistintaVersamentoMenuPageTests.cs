/*
 * Checks DistintaVersamentoMenuPage in two ways: each slip button pushes its own slip page, and
 * the print button sends the cash slip and the cheque slip to the printer in one job, with the
 * cash slip first.
 */
using TentataVenditaApp.Domains.Assegni;
using TentataVenditaApp.Domains.Contanti;
using TentataVenditaApp.Pages.FineGiornata;
using Xunit;

namespace TentataVenditaApp.Tests.FineGiornata;

public class DistintaVersamentoMenuPageTests : FineGiornataTest
{
    [Fact]
    public async Task Buttons_OpenTheCashAndTheChequeSlip()
    {
        var page = await TestApp.ShowAsync(TestApp.Get<DistintaVersamentoMenuPage>());

        TestApp.Platform.Run(() => page.FindByName<Button>("BtnDistintaContanti").SendClicked());
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => TestApp.Platform.CurrentPage is DistintaContantiPage, Wait));
        // The cash slip page is popped without animation, so the menu is current again before its
        // second button is tapped.
        await TestApp.Platform.RunAsync(() => TestApp.Platform.CurrentPage.Navigation.PopAsync(false));

        TestApp.Platform.Run(() => page.FindByName<Button>("BtnDistintaAssegni").SendClicked());
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => TestApp.Platform.CurrentPage is DistintaAssegniPage, Wait));
    }

    [Fact]
    public async Task StampaDistintaVersamento_PrintsTheCashSlipThenTheChequeSlip()
    {
        // A cash row and a cheque are stored first, so each slip has a line to print and the
        // cheque number can be found.
        await TestApp.Get<ContantiService>().InsertOrReplaceBulkAsync([new ContantiDto { Taglio = 50m, Quantita = 4 }]);
        await TestApp.Get<AssegnoService>().InsertAsync(new Assegno { DasAge = TestApp.SampleAgent, DasData = TestApp.SampleDay, DasNum = "A123", DasAbi = "03069", DasCab = "01600", DasImp = 80, DasCliente = "00101" });
        var page = await TestApp.ShowAsync(TestApp.Get<DistintaVersamentoMenuPage>());

        TestApp.Platform.Run(() => page.FindByName<Button>("BtnStampaDistintaVersamento").SendClicked());
        var stampa = await PrintAsync();

        var contanti = stampa.IndexOf("D I S T I N T A   C O N T A N T I");
        // Using the cheque title's index as the upper bound fails the test if either title is
        // missing or if the cash title comes second.
        Assert.InRange(contanti, 0, stampa.IndexOf("D I S T I N T A   A S S E G N I"));
        Assert.Contains("A123", stampa);
    }
}
