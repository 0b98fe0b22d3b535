using System.IO.Compression;
using Azure.Storage;
using Azure.Storage.Blobs.Models;
using Microsoft.Extensions.Logging;
using TentataVenditaApp.Data;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Services;

/// <summary>
/// Salva una copia compressa del database in "backups/{yyyyMMdd}/{agente:00}/...bak.gz", dove
/// RestorePage la cerca e la ripristina.
/// </summary>
public class BackupService : IBackupService
{
    private readonly DatabaseContext _context;
    private readonly ILogger<BackupService> _logger;

    // The storage account is the one AzureBlobClientFactory picks, so no connection string is kept here.
    private readonly BackupServiceOptions _options = new(null) { FolderName = "backups" };

    public BackupService(DatabaseContext context, ILogger<BackupService> logger)
    {
        _context = context;
        _logger = logger;
    }

    public async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        var agente = SharedResources.Agente;
        var copyPath = Path.Combine(SharedResources.DbPath, "temp_backup" + _options.FileExtension);
        var gzPath = copyPath + ".gz";

        try
        {
            // VACUUM INTO writes one self-contained file, WAL content included, and refuses an
            // existing target.
            File.Delete(copyPath);
            await _context.ExecuteAsync("VACUUM INTO ?", copyPath);

            using (var source = File.OpenRead(copyPath))
            using (var target = File.Create(gzPath))
            using (var gzip = new GZipStream(target, CompressionLevel.Optimal))
            {
                await source.CopyToAsync(gzip, stoppingToken);
            }

            var now = _options.UseLocalTime ? DateTime.Now : DateTime.UtcNow;
            var blobName = $"{_options.FolderName}/{agente.HeadDataGiro:yyyyMMdd}/{agente.AgeCod:00}/" +
                           $"{Path.GetFileNameWithoutExtension(SharedResources.DbName)}_{now:yyyyMMdd_HHmmss}{_options.FileExtension}.gz";

            var options = new BlobUploadOptions
            {
                TransferValidation = new UploadTransferValidationOptions
                {
                    ChecksumAlgorithm = _options.UseChecksum ? StorageChecksumAlgorithm.MD5 : StorageChecksumAlgorithm.None
                }
            };
            await AzureBlobClientFactory.CreateContainerClient().GetBlobClient(blobName).UploadAsync(gzPath, options, stoppingToken);
            _logger.LogInformation("Backup caricato: {BlobName}", blobName);
        }
        catch (Exception ex)
        {
            // The next run tries again, so a failed backup is only logged.
            _logger.LogError(ex, "Errore durante il backup del database");
        }
        finally
        {
            File.Delete(copyPath);
            File.Delete(gzPath);
        }
    }
}
