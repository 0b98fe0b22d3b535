/*
 * Tests the cheque-slip page. OpenAsync imports the sample day, empties the cheque table, lets the
 * caller prepare the page before it is shown, and waits until the grid has a source. Set fills a
 * text editor found by its label. One test adds a cheque preloaded from a payment and leaves by
 * the back button. The other sees an unknown customer refused, then a cheque deleted only after
 * confirmation.
 */
using DevExpress.Maui.DataGrid;
using DevExpress.Maui.Editors;
using TentataVenditaApp.Domains.Assegni;
using TentataVenditaApp.Pages.FineGiornata;
using Xunit;

namespace TentataVenditaApp.Tests.GiroVendita;

public class DistintaAssegniPageTests
{
    private static readonly TimeSpan Attesa = TimeSpan.FromSeconds(10);

    private static async Task<DistintaAssegniPage> OpenAsync(Action<DistintaAssegniPage> prepare = null)
    {
        await TestApp.ImportSampleDayAsync();
        // Emptying the table lets each test count cheques from zero.
        await TestApp.Get<AssegnoService>().TruncateAsync();
        var page = TestApp.Get<DistintaAssegniPage>();
        // Runs before ShowAsync, so the preload and the callback are set when the page first
        // appears.
        prepare?.Invoke(page);
        await TestApp.ShowAsync(page);
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => page.FindByName<DataGridView>("dataGrid").ItemsSource != null, Attesa));
        return page;
    }

    /// <summary>
    /// Single throws unless exactly one editor on the page has that label.
    /// </summary>
    private static void Set(DistintaAssegniPage page, string editor, string text) =>
        page.GetVisualTreeDescendants().OfType<TextEdit>().Single(e => e.LabelText == editor).Text = text;

    [Fact]
    public async Task ChequePreloadedFromAPayment_IsStored_AndLeavingByTheBackButtonRunsTheCloseCallback()
    {
        var chiusa = false;
        var page = await OpenAsync(p =>
        {
            p.PreloadAssegno("00102", 120.50m);
            p.OnCloseCallback = async () => chiusa = true;
        });

        TestApp.Platform.Run(() =>
        {
            Set(page, "NUMERO", "A123456");
            Set(page, "ABI", "03069");
            Set(page, "CAB", "01234");
            page.FindByName<Button>("btnAggiungi").SendClicked();
        });
        var grid = page.FindByName<DataGridView>("dataGrid");
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => grid.VisibleRowCount == 1, Attesa));

        var assegno = Assert.Single(await TestApp.Get<IAssegnoService>().GetAllViewAsync());
        // The view joins in the customer's name. Customer 00102 and the amount 120.50 come from
        // the preload; only number, ABI and CAB were typed.
        Assert.Equal(("00102", "A123456", "03069", "01234", 120.50m, TestApp.SampleDay, 120, (short)TestApp.SampleAgent, "BAR CENTRALESNC"),
            (assegno.DasCliente, assegno.DasNum, assegno.DasAbi, assegno.DasCab, assegno.DasImp, assegno.DasData, assegno.DasXe, assegno.DasAge, assegno.AnaDesc));

        TestApp.Platform.Run(() => page.SendBackButtonPressed());
        // Both conditions are needed, since the callback flag alone does not show that the page
        // was left.
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => chiusa && TestApp.Platform.CurrentPage != page, Attesa));
    }

    [Fact]
    public async Task UnknownCustomer_IsRefused_AndACheque_IsDeletedOnlyAfterConfirmation()
    {
        var page = await OpenAsync(p => p.PreloadAssegno("99999", 80m));
        TestApp.Platform.Run(() =>
        {
            Set(page, "NUMERO", "B1");
            page.FindByName<Button>("btnAggiungi").SendClicked();
        });
        var cliente = page.FindByName<TextEdit>("txtCliente");
        // The refused add marks the customer field in error and stores nothing.
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => cliente.HasError, Attesa));
        Assert.Empty(await TestApp.Get<IAssegnoService>().GetAllViewAsync());

        TestApp.Platform.Run(() =>
        {
            cliente.Text = "00101";
            page.FindByName<Button>("btnAggiungi").SendClicked();
        });
        var grid = page.FindByName<DataGridView>("dataGrid");
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => grid.VisibleRowCount == 1, Attesa));

        // Tapping a row asks before deleting: the NO answer leaves the cheque stored, and a second
        // tap answered SI removes it.
        TestApp.Platform.Run(() => grid.SendTap(0));
        (await TestApp.Platform.WaitForDialogAsync(Attesa)).Answer("NO");
        Assert.Single(await TestApp.Get<IAssegnoService>().GetAllViewAsync());
        TestApp.Platform.Run(() => grid.SendTap(0));
        (await TestApp.Platform.WaitForDialogAsync(Attesa)).Answer("SI");
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => grid.VisibleRowCount == 0, Attesa));
        Assert.Empty(await TestApp.Get<IAssegnoService>().GetAllViewAsync());
    }
}
