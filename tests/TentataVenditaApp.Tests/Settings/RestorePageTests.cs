/*
 * Tests RestorePage against backups on blob storage. The first test changes the agent's plate,
 * runs IBackupService, changes the plate again, then finds and restores the first listed backup;
 * it reads the database file directly and expects the plate from backup time and a non-empty
 * article table. The second test uploads a backup for agent 700, searches the same day for agent
 * 70, and expects a "no backup" alert and btnRestore left disabled.
 */
using Azure.Storage.Blobs;
using DevExpress.Maui.DataGrid;
using DevExpress.Maui.Editors;
using SQLite;
using TentataVenditaApp.Domains.Articoli;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Pages.Settings;
using TentataVenditaApp.Services;
using TentataVenditaApp.Shared;
using Xunit;
using Agente = TentataVenditaApp.Domains.Agente.Agente;

namespace TentataVenditaApp.Tests.Settings;

public class RestorePageTests
{
    private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

    [Fact]
    public async Task Ripristina_BringsBackTheDatabaseAsItWasAtBackupTime()
    {
        await TestApp.ImportSampleDayAsync();
        var agenti = TestApp.Get<IAgenteService>();
        // SharedResources.Agente is edited in place and written through UpdateAsync, before and
        // after the backup.
        var agente = SharedResources.Agente;
        agente.AgeTarga = "BK001AA";
        await agenti.UpdateAsync(agente);
        await TestApp.Get<IBackupService>().ExecuteAsync(CancellationToken.None);
        agente.AgeTarga = "XX999XX";
        await agenti.UpdateAsync(agente);

        var page = await TestApp.ShowAsync(TestApp.Get<RestorePage>());
        var grid = page.FindByName<DataGridView>("dataGrid");
        TestApp.Platform.Run(() => page.FindByName<Button>("btnCerca").SendClicked());
        // The default date and agent must find at least the backup just made.
        Assert.True(await TestApp.Platform.WaitUntilAsync(() => grid.VisibleRowCount > 0, Timeout));
        TestApp.Platform.Run(() =>
        {
            // The row is selected and restore pressed in one Run, so the button acts on that row.
            grid.SendTap(0, "FileName");
            page.FindByName<Button>("btnRestore").SendClicked();
        });
        (await TestApp.Platform.WaitForDialogAsync(Timeout)).Answer("Sì");
        // The first dialog is the confirmation and the second reports the outcome, titled
        // "Successo".
        var done = await TestApp.Platform.WaitForDialogAsync(Timeout);
        Assert.Equal("Successo", done.Title);
        done.Answer("OK");

        // The app closes after a restore: the next start opens the restored file.
        using var db = new SQLiteConnection(Path.Combine(SharedResources.DbPath, SharedResources.DbName));
        Assert.Equal("BK001AA", db.Table<Agente>().Single().AgeTarga);
        Assert.NotEmpty(db.Table<Articolo>());
    }

    [Fact]
    public async Task Cerca_WithNoBackupForTheDay_SaysSoAndLeavesRestoreOff()
    {
        // Agent 700's backup of that day is not agent 70's.
        await new BlobContainerClient(Environment.GetEnvironmentVariable("TV_BLOB_STORAGE"), "tentata-vendita").GetBlobClient("backups/20250102/700/agente700.bak.gz").UploadAsync(BinaryData.FromString("700"), overwrite: true);
        var page = await TestApp.ShowAsync(TestApp.Get<RestorePage>());
        // As on a device with nothing imported yet: the settings are read when the server is reached.
        SharedResources.Settings = null;
        TestApp.Platform.Run(() =>
        {
            // The date matches the uploaded blob's folder; only the agent, 70 against 700,
            // differs.
            page.FindByName<DateEdit>("DatePickerGiro").Date = new DateTime(2025, 1, 2);
            page.FindByName<TextEdit>("txtAgente").Text = "70";
            page.FindByName<Button>("btnCerca").SendClicked();
        });

        var alert = await TestApp.Platform.WaitForDialogAsync(Timeout);
        Assert.Equal("Nessun backup trovato per la data e l'agente selezionati", alert.Message);
        alert.Answer("OK");
        // With nothing found, restore stays unavailable after the alert is dismissed.
        Assert.False(page.FindByName<Button>("btnRestore").IsEnabled);
    }
}
