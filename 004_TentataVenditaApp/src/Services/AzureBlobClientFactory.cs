using Azure.Storage.Blobs;
using System.Net.Http;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Services;

/// <summary>
/// Factory per creare client Azure Blob cachati
/// Gestisce automaticamente Prod/Test basandosi sui Settings dell'agente.
/// </summary>
internal static class AzureBlobClientFactory
{
    private const string ConnectionStringProd = "DefaultEndpointsProtocol=https;AccountName=<prod-account-name>;AccountKey=<prod-account-key>;EndpointSuffix=core.windows.net";
    private const string ConnectionStringTest = "DefaultEndpointsProtocol=https;AccountName=<test-account-name>;AccountKey=<test-account-key>;EndpointSuffix=core.windows.net";
    private const string ContainerName = "tentata-vendita";
    private const string BlobBaseUrlProd = "https://storage-prod.example/";
    private const string BlobBaseUrlTest = "https://storage-test.example/";

    /// <summary>
    /// Storage alternativo da variabile d'ambiente (es. "UseDevelopmentStorage=true"): se impostato
    /// sostituisce sia Prod sia Test.
    /// </summary>
    private static string BlobStorage => Environment.GetEnvironmentVariable("TV_BLOB_STORAGE");

    /// <summary>
    /// Determina se usare storage di Test in base ai Settings dell'agente
    /// </summary>
    private static bool IsTest
    {
        // Evaluated on every call, so each new client follows the current Settings. Settings
        // loaded here stay in SharedResources for later callers.
        get
        {
            // Se Settings è ancora null, carica sincronamente (è in cache dopo il primo accesso)
            if (SharedResources.Settings == null)
            {
                // If there is no service provider or no ISettingService, Settings stays null and
                // the production account is used. The load runs on the thread pool: waited on the UI
                // thread, its awaits would wait for the UI thread in turn.
                var settingService = Microsoft.Maui.IPlatformApplication.Current?.Services.GetService<ISettingService>();
                if (settingService != null)
                    SharedResources.Settings = Task.Run(settingService.GetAsync).GetAwaiter().GetResult();
            }

            return SharedResources.Settings?.IsTestEnvironment ?? false;
        }
    }

    /// <summary>
    /// Crea un BlobContainerClient con retry policy configurata.
    /// </summary>
    public static BlobContainerClient CreateContainerClient()
    {
        var connectionString = IsTest
            ? ConnectionStringTest
            : ConnectionStringProd;
        connectionString = BlobStorage ?? connectionString;

        // Exponential retry starts near 2 seconds and roughly doubles, capped at 10 seconds, with
        // at most 3 retries after the first attempt.
        var client = new BlobContainerClient(
            connectionString,
            ContainerName,
            new BlobClientOptions(BlobClientOptions.ServiceVersion.V2026_02_06)
            {
                Retry =
                {
                    Mode = Azure.Core.RetryMode.Exponential,
                    Delay = TimeSpan.FromSeconds(2),
                    MaxDelay = TimeSpan.FromSeconds(10),
                    MaxRetries = 3
                }
            });

        return client;
    }

    /// <summary>
    /// Crea un HttpClient configurato per blob pubblici.
    /// </summary>
    public static HttpClient CreateHttpClient()
    {
        var baseUrl = IsTest
            ? BlobBaseUrlTest
            : BlobBaseUrlProd;
        if (BlobStorage != null)
            baseUrl = new BlobServiceClient(BlobStorage).Uri + "/";

        // Each call returns a new HttpClient that the caller owns and must dispose.
        var httpClient = new HttpClient
        {
            BaseAddress = new Uri(baseUrl)
        };

        return httpClient;
    }
}
