/*
 * Drives ISyncService from the shared app services against the blob store in three cases: a full
 * import of a day, an import of a day the store lacks followed by clearing, and an export after a
 * DDT is saved. Imported data is checked through the domain services, and export is checked by
 * listing and downloading blobs. All tests share one SQLite database, so each begins by importing
 * the day rather than relying on another test's data.
 */
using Azure.Storage.Blobs;
using Azure.Storage.Blobs.Models;
using Microsoft.Extensions.DependencyInjection;
using TentataVenditaApp.Domains.Articoli;
using TentataVenditaApp.Domains.Barcode;
using TentataVenditaApp.Domains.ClientePagamenti;
using TentataVenditaApp.Domains.Clienti;
using TentataVenditaApp.Domains.ClientiGruppiArticoli;
using TentataVenditaApp.Domains.Ddt;
using TentataVenditaApp.Domains.Fgp;
using TentataVenditaApp.Domains.General;
using TentataVenditaApp.Domains.Giro;
using TentataVenditaApp.Domains.GruppiClienti;
using TentataVenditaApp.Domains.ImportData;
using TentataVenditaApp.Domains.Listino;
using TentataVenditaApp.Domains.Magazzino;
using TentataVenditaApp.Domains.Offerte;
using TentataVenditaApp.Domains.PrezzoParticolare;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Domains.Sospeso;
using TentataVenditaApp.Domains.TipoProdottoOrdine;
using Xunit;

namespace TentataVenditaApp.Tests.Sync;

/// <summary>
/// Import, failed import and export of a day against the server stand-in that tests/servers.sh starts
/// (Azurite with the sample day 20260302 for agent 7, found through TV_BLOB_STORAGE).
/// </summary>
public class SyncServiceTests
{
    private static readonly DateTime Giorno = new(2026, 3, 2);
    private const int Agente = 7;
    private readonly ISyncService _sync;

    /// <summary>
    /// Makes every test fail early with a readable message when the blob connection string is
    /// missing, instead of a connection error deep inside the import.
    /// </summary>
    public SyncServiceTests()
    {
        Assert.True(Environment.GetEnvironmentVariable("TV_BLOB_STORAGE") != null, "TV_BLOB_STORAGE non impostata: avviare i server (tests/servers.sh)");
        _sync = Get<ISyncService>();
    }

    private static T Get<T>() => TestApp.Get<T>();

    [Fact]
    public async Task Import_FillsEveryTable_AndASecondImportOfTheDayWorks()
    {
        // Imports the same day twice, and each pass must report success for every sync type, so a
        // repeated import of a day succeeds.
        for (var i = 0; i < 2; i++)
            Assert.All(await _sync.SyncFromServerAsync(Giorno, Agente), r => Assert.True(r!.Success, $"{r.Type}: {r.Exception}"));

        Assert.Equal(Giorno, (await Get<IAgenteService>().GetAsync())!.HeadDataGiro);
        Assert.Equal(Agente, (await Get<ISettingService>().GetAsync()).AgenteCod);
        Assert.Equal(5, (await Get<IArticoloService>().GetAsync()).Count);
        Assert.NotNull(await Get<IBarcodeService>().GetAsync());
        Assert.Equal(4, (await Get<IGiroService>().GetGiroClientiAsync(2)).Count);
        Assert.Equal(2, (await Get<IGruppoClienteService>().GetAsync()).Count);
        Assert.Single(await Get<IClientePagamentiService>().GetAsync());
        Assert.Equal(2, (await Get<IClientiGruppiArticoliService>().GetAsync()).Count);
        Assert.Equal(2, (await Get<IFgpService>().GetAsync(2)).Count);
        // This list price, and the special price for customer 00103 below, come from the sample
        // day's data, so changing that data means changing these expectations.
        Assert.Equal(1.10m, (await Get<IListinoService>().GetAsync(101, 1)).PrezzoListino);
        Assert.Equal(0.99m, (await Get<IPrezzoParticolareService>().GetAsync("00103", 101))!.PpePrezzo);
        // Single picks article 101's row and fails if the initial load has no row or more than one
        // row for it.
        Assert.Equal(72m, (await Get<IMagazzinoService>().GetGiacenzaArticoliByDocumentTypeAsync(TipoDocumento.CaricoIniziale)).Single(x => x.ArtCod == 101).Giacenza);
        Assert.Equal(2, (await Get<IMagazzinoService>().GetLottiDisponibiliByArticoloAsync(101)).Count);
        Assert.Equal(["00102", "00103"], (await Get<ISospesoService>().GetAsync()).Select(s => s.SosCodCli));
        Assert.Equal(2, (await Get<ITipoProdottoOrdineService>().GetAsync()).Count);
        Assert.Equal(0.42m, (await Get<IOffertaService>().GetAsync(102, 2))!.Single().Prezzo);
        Assert.Equal([104], (await Get<IOffertaService>().GetOmaggiAsync(101, 1))!.Single().OffertaOmaggiCodArtControllo);
    }

    [Fact]
    public async Task Import_OfADayTheServerLacks_FailsWithoutNullsAndClearEmptiesTheDatabase()
    {
        // The existing day is imported first, so the database holds data that ClearDatabaseAsync
        // must then remove.
        await _sync.SyncFromServerAsync(Giorno, Agente);

        var result = await _sync.SyncFromServerAsync(Giorno.AddDays(1), Agente);
        Assert.NotEmpty(result);
        // Every result must be a failure that carries its exception, so Success is false and
        // Exception is set; a null result throws inside the lambda and fails the test.
        Assert.All(result, r => Assert.False(r!.Success || r.Exception == null));

        await _sync.ClearDatabaseAsync();
        Assert.Null(await Get<IAgenteService>().GetAsync());
        Assert.Empty(await Get<IArticoloService>().GetAsync());
        Assert.Empty(await Get<IMagazzinoService>().GetAllAsync());
        // Settings survive the clear, and the agent code written by the import is still there
        // after the other tables are emptied.
        Assert.Equal(Agente, (await Get<ISettingService>().GetAsync()).AgenteCod);
    }

    [Fact]
    public async Task Export_UploadsOneJsonPerTypeUnderImporting()
    {
        Assert.All(await _sync.SyncFromServerAsync(Giorno, Agente), r => Assert.True(r!.Success));
        // A DDT with one row for customer 00101 gives the export something to send, and
        // UpdateAgenteTotal then refreshes the agent's totals, which the HeadNDocEmessi check
        // below relies on.
        await Get<IDdtService>().UpsertAsync(new Ddt { BolNum = 121, BolData = Giorno, BolAge = Agente, BolCliCons = "00101" },
            [new DdtRow { CorProg = 1, CorCodArt = 101, CorQuaCon = 10, CorLotto = "L101A" }]);
        await Get<IGeneralService>().UpdateAgenteTotal();

        var result = await _sync.SyncToServerAsync(Giorno, Agente);

        var container = new BlobContainerClient(Environment.GetEnvironmentVariable("TV_BLOB_STORAGE"), "tentata-vendita");
        foreach (var r in result)
        {
            Assert.True(r!.Success, $"{r.Type}: {r.Exception}");
            // Each type must have exactly one blob under its importing folder, named from the day
            // and the agent, with agent 7 written as 07.
            Assert.Equal([$"{r.Type}/importing/20260302_07.json"], container.GetBlobs(new GetBlobsOptions { Prefix = $"{r.Type}/importing/" }).Select(b => b.Name));
        }
        // The single DDT saved above must show up as one emitted document in the exported agent
        // record.
        Assert.Contains("\"HeadNDocEmessi\":1", (await container.GetBlobClient("agente/importing/20260302_07.json").DownloadContentAsync()).Value.Content.ToString());
        Assert.Contains("\"CorCodArt\":101", (await container.GetBlobClient("ddt_righe/importing/20260302_07.json").DownloadContentAsync()).Value.Content.ToString());
    }
}
