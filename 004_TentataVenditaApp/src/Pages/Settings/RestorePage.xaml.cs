/*
 * Lists gzip backups stored in an Azure blob container for a chosen date and agent number, and
 * restores one of them over the local database file. Opening the page pre-fills the date and agent
 * from SharedResources, the search button fills the grid, and tapping a row selects the backup and
 * enables the restore button. Restore downloads the blob into the database folder, gunzips it,
 * clears the database through ISyncService, deletes the current file and its -shm and -wal
 * companions, moves the restored file into place and quits the app.
 */
using Azure.Storage.Blobs;
using TentataVenditaApp.Services;
using System.IO.Compression;
using System.Linq;
using Azure.Storage.Blobs.Models;
using DevExpress.Maui.Editors;
using Microsoft.Maui.Controls;
using TentataVenditaApp.Domains.ImportData;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Pages.Settings;

public partial class RestorePage : ContentPage
{
    private readonly ISyncService _syncService;
    /// <summary>
    /// Set only by a grid tap and reset to null at the start of every search, so the restore button
    /// never points at a row from an earlier result list.
    /// </summary>
    private BackupFileDto? _selectedBackup;

    public RestorePage(ISyncService syncService)
    {
        InitializeComponent();
        _syncService = syncService;
    }

    /// <summary>
    /// Without an agent in SharedResources, only the date is set to today and the agent box is left
    /// as it is.
    /// </summary>
    protected override async void OnAppearing()
    {
        base.OnAppearing();

        HeaderAgente.Agente = SharedResources.Agente;
        HeaderAgente.Settings = SharedResources.Settings;

        if (SharedResources.Agente != null)
        {
            DatePickerGiro.Date = SharedResources.Agente.HeadDataGiro;
            txtAgente.Text = SharedResources.Agente.AgeCod.ToString();
        }
        else
        {
            DatePickerGiro.Date = DateTime.Now;
        }
    }

    private async void btnCerca_Clicked(object sender, EventArgs e)
    {
        await LoadBackupFilesAsync();
    }

    /// <summary>
    /// Builds the blob prefix from the picked date and agent, lists the matching blobs, and binds
    /// the filtered rows to the grid newest first.
    /// </summary>
    private async Task LoadBackupFilesAsync()
    {
        // Validazione input
        if (!DatePickerGiro.Date.HasValue)
        {
            await DisplayAlertAsync("Errore", "Selezionare una data", "OK");
            return;
        }

        // Rejects blank or non-numeric text before any network call; a valid number ends up in
        // agenteId, which feeds the prefix.
        if (string.IsNullOrWhiteSpace(txtAgente.Text) || !int.TryParse(txtAgente.Text, out int agenteId))
        {
            await DisplayAlertAsync("Errore", "Inserire un numero agente valido", "OK");
            return;
        }

        ActivityIndicator.IsRunning = true;
        btnRestore.IsEnabled = false;
        _selectedBackup = null;

        try
        {
            // The prefix is the date as yyyyMMdd plus the agent padded to at least two digits:
            // agent 7 becomes "07", agent 123 stays "123". The match is on the start of the blob
            // name; names where another digit follows the prefix, such as "700" for agent 70, are skipped.
            var data = DatePickerGiro.Date.Value;
            
            // Costruisce il prefisso: backups/YYYYMMDD/AA
            var prefix = $"backups/{data:yyyyMMdd}/{agenteId:00}";

            var backupFiles = new List<BackupFileDto>();
            var containerClient = AzureBlobClientFactory.CreateContainerClient();

            // Lista tutti i blob con il prefisso specificato
            var blobs = containerClient.GetBlobsAsync(new GetBlobsOptions { Prefix = prefix });
            
            await foreach (var blobItem in blobs)
            {
                // Filtra solo i file .gz
                if (blobItem.Name.EndsWith(".gz") && !char.IsDigit(blobItem.Name[prefix.Length]))
                {
                    // Size is whole kilobytes by integer division: 2,560 bytes gives 2 and 1,000
                    // bytes gives 0. A blob without a creation time gets DateTime.MinValue and so
                    // sorts last.
                    backupFiles.Add(new BackupFileDto
                    {
                        FileName = Path.GetFileName(blobItem.Name),
                        BlobName = blobItem.Name,
                        CreatedOn = blobItem.Properties.CreatedOn?.LocalDateTime ?? DateTime.MinValue,
                        Size = blobItem.Properties.ContentLength.HasValue ? blobItem.Properties.ContentLength.Value / 1024 : 0
                    });
                }
            }

            // Ordina per data di creazione decrescente
            dataGrid.ItemsSource = backupFiles.OrderByDescending(x => x.CreatedOn).ToList();

            // The grid is assigned before this check, so an empty search also clears rows left
            // over from the previous one.
            if (!backupFiles.Any())
            {
                await DisplayAlertAsync("Avviso", "Nessun backup trovato per la data e l'agente selezionati", "OK");
            }
        }
        catch (Exception ex)
        {
            await DisplayAlertAsync("Errore", $"Errore durante il caricamento dei backup: {ex.Message}", "OK");
        }
        finally
        {
            // The restore button stays disabled after the search until a row is tapped.
            ActivityIndicator.IsRunning = false;
        }
    }

    private void dataGrid_Tap(object sender, DevExpress.Maui.DataGrid.DataGridGestureEventArgs e)
    {
        if (e.Item != null)
        {
            // The grid is bound to a list of BackupFileDto, which makes this cast valid for any
            // row item.
            _selectedBackup = (BackupFileDto)e.Item;
            btnRestore.IsEnabled = true;
        }
    }

    /// <summary>
    /// The order matters: the new file is fully downloaded and decompressed before the current
    /// database is cleared and deleted.
    /// </summary>
    private async void btnRestore_Clicked(object sender, EventArgs e)
    {
        if (_selectedBackup == null)
        {
            await DisplayAlertAsync("Attenzione", "Selezionare un backup da ripristinare", "OK");
            return;
        }

        // Conferma dall'utente
        var confirm = await DisplayAlertAsync(
            "Conferma ripristino",
            $"Sei sicuro di voler ripristinare il database dal backup:\n{_selectedBackup.FileName}\n\nQuesta operazione eliminerà tutti i dati correnti!",
            "Sì", "No");

        if (!confirm)
            return;

        // The back button is disabled as well, so the page can't be left while files are being
        // replaced.
        ActivityIndicator.IsRunning = true;
        btnRestore.IsEnabled = false;
        btnBack.IsEnabled = false;

        try
        {
            // 1. Download del file .gz da Azure
            var blobClient = AzureBlobClientFactory.CreateContainerClient().GetBlobClient(_selectedBackup.BlobName);
            // Both temporary files live in the same folder as the database, so the final File.Move
            // stays within one folder.
            var tempGzPath = Path.Combine(SharedResources.DbPath, "temp_restore.bak.gz");
            var tempBakPath = Path.Combine(SharedResources.DbPath, "temp_restore.bak");
            var dbPath = Path.Combine(SharedResources.DbPath, SharedResources.DbName);

            await blobClient.DownloadToAsync(tempGzPath);

            // 2. Decompressione del file
            await DecompressFileAsync(tempGzPath, tempBakPath);
            File.Delete(tempGzPath); // Rimuove il file .gz temporaneo

            // 3. Pulizia database
            await _syncService.ClearDatabaseAsync();

            // 4. Sostituzione del database
            if (File.Exists(dbPath))
            {
                // File.Move throws when the destination exists, so the old file must be removed
                // first. The -shm and -wal files carry the old database's journal state and are
                // removed with it.
                File.Delete(dbPath); // Elimina il DB corrente

                // Elimina anche eventuali file di journal
                var shmFile = dbPath + "-shm";
                var walFile = dbPath + "-wal";
                if (File.Exists(shmFile)) File.Delete(shmFile);
                if (File.Exists(walFile)) File.Delete(walFile);
            }

            // Sposta il backup ripristinato come DB corrente
            File.Move(tempBakPath, dbPath);

            // The alert is awaited before Quit, so the user sees the success message before the
            // app closes.
            await DisplayAlertAsync("Successo", "Ripristino completato con successo!\n\nL'applicazione si chiuderà.", "OK");
            
            // Chiude l'applicazione per ricaricare il nuovo database
            Application.Current?.Quit();
        }
        catch (Exception ex)
        {
            await DisplayAlertAsync("Errore", $"Errore durante il ripristino: {ex.Message}", "OK");
            // On failure both buttons are enabled again so the user can retry or go back.
            btnRestore.IsEnabled = true;
            btnBack.IsEnabled = true;
        }
        finally
        {
            ActivityIndicator.IsRunning = false;
        }
    }

    // Metodo per la decompressione GZip
    private async Task DecompressFileAsync(string gzipFilePath, string outputFilePath)
    {
        // Runs the copy on a worker thread to keep the UI responsive. The nested using blocks
        // close the output file before the task ends, so it is complete when the caller moves it.
        await Task.Run(() =>
        {
            using (FileStream originalFileStream = File.OpenRead(gzipFilePath))
            {
                using (GZipStream decompressionStream = new GZipStream(originalFileStream, CompressionMode.Decompress))
                {
                    using (FileStream decompressedFileStream = File.Create(outputFilePath))
                    {
                        decompressionStream.CopyTo(decompressedFileStream);
                    }
                }
            }
        });
    }

    private async void btnBack_Clicked(object sender, EventArgs e)
    {
        await Navigation.PopAsync(false);
    }

    /// <summary>
    /// Row model for the grid: FileName is shown, BlobName is the full path used to download, and
    /// Size is in kilobytes.
    /// </summary>
    private class BackupFileDto
    {
        public string FileName { get; set; } = string.Empty;
        public string BlobName { get; set; } = string.Empty;
        public DateTime CreatedOn { get; set; }
        public long Size { get; set; }
    }
}
