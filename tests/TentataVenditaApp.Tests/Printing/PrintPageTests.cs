/*
 * Tests printing the loading DDT from INIZIO GIRO. OpenPrintAsync imports the sample day, calls
 * StampanteDiProva.Collega, sets the printer name in the shared settings, presses
 * BtnStampaDDtCarico and returns the menu with the PrintPage it opens. Printing on RW420 must
 * return to the same menu and write output that starts with a fixed first line and holds the
 * agent's DDT XE number. Printing on ZQ520 must log a connection error, stay on PrintPage and
 * write no ZQ520.prn.
 */
using TentataVenditaApp.Pages.Common;
using TentataVenditaApp.Pages.InizioGiro;
using TentataVenditaApp.Shared;
using Xunit;

namespace TentataVenditaApp.Tests.Printing;

public class PrintPageTests
{
    /// <summary>The loading DDT from INIZIO GIRO, on a device paired with the RW420 only.</summary>
    private static async Task<(InizioGiroPageMenu Menu, PrintPage Print)> OpenPrintAsync(string printerName)
    {
        await TestApp.ImportSampleDayAsync();
        StampanteDiProva.Collega();
        // The name is set after the import, which would otherwise bring in its own setting.
        SharedResources.Settings.PrinterName = printerName;
        var menu = await TestApp.ShowAsync(TestApp.Get<InizioGiroPageMenu>());
        TestApp.Platform.Run(() => menu.FindByName<Button>("BtnStampaDDtCarico").SendClicked());
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => TestApp.Platform.CurrentPage is PrintPage, TimeSpan.FromSeconds(5)));
        return (menu, (PrintPage)TestApp.Platform.CurrentPage);
    }

    [Fact]
    public async Task Stampa_SendsTheDocumentToThePrinterAndReturnsToTheMenu()
    {
        var (menu, print) = await OpenPrintAsync("RW420");

        TestApp.Platform.Run(() => print.FindByName<Button>("BtnPrint").SendClicked());

        Assert.True(await TestApp.Platform.WaitUntilAsync(() => TestApp.Platform.CurrentPage == menu, TimeSpan.FromSeconds(5)));
        var printed = File.ReadAllText(StampanteDiProva.File);
        // The output must begin with exactly this first line.
        Assert.StartsWith("! 0 200 200 1580 1", printed);
        Assert.Contains($"DDT XE N. {SharedResources.Agente.AgeBollaXe}", printed);
    }

    [Fact]
    public async Task Stampa_OnAPrinterNotPaired_FailsAndStaysOnThePage()
    {
        var (_, print) = await OpenPrintAsync("ZQ520");

        TestApp.Platform.Run(() => print.FindByName<Button>("BtnPrint").SendClicked());

        var logs = print.FindByName<Editor>("txtLogs");
        // Waiting for the connection error means the earlier "non trovata" line is already in the
        // log.
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => logs.Text.Contains("ERRORE: Connessione fallita a ZQ520"), TimeSpan.FromSeconds(5)));
        Assert.Contains("Stampante ZQ520 non trovata tra i dispositivi associati", logs.Text);
        Assert.Same(print, TestApp.Platform.CurrentPage);
        // No output file may appear for ZQ520 beside the file StampanteDiProva.File names.
        Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(StampanteDiProva.File)!, "ZQ520.prn")));
    }
}
