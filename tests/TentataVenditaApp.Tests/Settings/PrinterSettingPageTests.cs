/*
 * Sets up two paired printers and a fresh output folder through environment variables, imports the
 * sample day and loads the stored settings into SharedResources before showing PrinterSettingPage.
 * Picking ZQ520 as default must update both the shared and the stored settings, and the test print
 * must then write to ZQ520.prn.
 */
using DevExpress.Maui.DataGrid;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Pages.Settings;
using TentataVenditaApp.Shared;
using Xunit;

namespace TentataVenditaApp.Tests.Settings;

public class PrinterSettingPageTests
{
    [Fact]
    public async Task ChoosingTheDefaultPrinter_StoresItAndTheTestPrintGoesThere()
    {
        // A new folder each run, so an output file from an earlier run cannot satisfy the last
        // wait.
        var printerDir = Directory.CreateTempSubdirectory("tv-printers").FullName;
        Environment.SetEnvironmentVariable("TV_BT_PAIRED", "RW420=00:11:22:33:44:55;ZQ520=00:11:22:33:44:66");
        Environment.SetEnvironmentVariable("TV_BT_PRINTER_DIR", printerDir);
        await TestApp.ImportSampleDayAsync();
        SharedResources.Settings = await TestApp.Get<ISettingService>().GetAsync();
        var page = await TestApp.ShowAsync(TestApp.Get<PrinterSettingPage>());
        var grid = page.FindByName<DataGridView>("dataGrid");
        Assert.Equal(2, grid.VisibleRowCount);

        // The rows follow the order of TV_BT_PAIRED, so row 1 is ZQ520.
        TestApp.Platform.Run(() => grid.SendTap(1, "Name"));
        (await TestApp.Platform.WaitForDialogAsync(TimeSpan.FromSeconds(5))).Answer("Imposta stampante di default");
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => SharedResources.Settings.PrinterName == "ZQ520", TimeSpan.FromSeconds(5)));
        // Read back from ISettingService to show the choice was stored, not only held in
        // SharedResources.
        Assert.Equal("ZQ520", (await TestApp.Get<ISettingService>().GetAsync()).PrinterName);

        TestApp.Platform.Run(() => page.FindByName<Button>("btnPrintTest").SendClicked());
        var printed = Path.Combine(printerDir, "ZQ520.prn");
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => File.Exists(printed) && File.ReadAllText(printed).Contains("Stampa di prova"), TimeSpan.FromSeconds(5)));
    }
}
