/*
 * Rebuilds the device database from the server for one agent and day, and sends the device's own
 * records back. SyncFromServerAsync empties the tables through ClearDatabaseAsync, then runs
 * ImportAsync once per type with a lambda that maps the Dto list into entities and writes them
 * through the matching service. SyncToServerAsync runs ExportAsync per type with a delegate that
 * reads the rows to send. Callers learn each outcome from the returned list, whose entries follow
 * the fixed order of the calls, so a type can be found by position or by its Type string.
 */
using System.Net.Http.Json;
using TentataVenditaApp.Domains.Articoli;
using TentataVenditaApp.Domains.Assegni;
using TentataVenditaApp.Domains.Barcode;
using TentataVenditaApp.Domains.ClientePagamenti;
using TentataVenditaApp.Domains.Clienti;
using TentataVenditaApp.Domains.ClientiGruppiArticoli;
using TentataVenditaApp.Domains.Contanti;
using TentataVenditaApp.Domains.Ddt;
using TentataVenditaApp.Domains.Fgp;
using TentataVenditaApp.Domains.Giro;
using TentataVenditaApp.Domains.GruppiClienti;
using TentataVenditaApp.Domains.ImportData.Dtos;
using TentataVenditaApp.Domains.Incasso;
using TentataVenditaApp.Domains.Listino;
using TentataVenditaApp.Domains.Magazzino;
using TentataVenditaApp.Domains.Offerte;
using TentataVenditaApp.Domains.OrdiniDeposito;
using TentataVenditaApp.Domains.PrezzoParticolare;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Domains.Sospeso;
using TentataVenditaApp.Domains.TipoProdottoOrdine;
using TentataVenditaApp.Services;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Domains.ImportData;

/// <summary>
/// Scambia i dati della giornata con il server. L'import scarica per ogni tipo
/// "{type}/exporting/{yyyyMMdd}_{agente:00}.json" (un array JSON del suo Dto); l'export carica i dati
/// prodotti sul dispositivo in "{type}/importing/..." come fa l'invio degli ordini a deposito.
/// Ogni tipo ha la sua risposta: un tipo fallito non ferma gli altri e nessuna eccezione esce.
/// </summary>
public class SyncService(
    ISettingService settingService,
    IAgenteService agenteService,
    IArticoloService articoloService,
    IBarcodeService barcodeService,
    IClienteService clienteService,
    IClientePagamentiService clientePagamentiService,
    IClientiGruppiArticoliService clientiGruppiArticoliService,
    IFgpService fgpService,
    IGiroService giroService,
    IGruppoClienteService gruppoClienteService,
    IListinoService listinoService,
    IMagazzinoService magazzinoService,
    IInventarioService inventarioService,
    IPrezzoParticolareService prezzoParticolareService,
    ISospesoService sospesoService,
    ITipoProdottoOrdineService tipoProdottoOrdineService,
    IOffertaService offertaService,
    IDdtService ddtService,
    IIncassoService incassoService,
    IOrdineDepositoService ordineDepositoService,
    AssegnoService assegnoService,
    ContantiService contantiService) : ISyncService
{
    /// <summary>
    /// L'HttpClient della factory punta all'account: il container fa parte del percorso.
    /// </summary>
    private const string ContainerName = "tentata-vendita";

    /// <summary>
    /// Returns either one entry for a failed preparation or 17 entries, one per imported type in
    /// the order below. The imports run one after another, because each await finishes before the
    /// next call starts.
    /// </summary>
    public async Task<IList<ResponseImportDto?>> SyncFromServerAsync(DateTime date, int codAgente)
    {
        // Responses are collected here in call order; nothing is added for a type until its
        // ImportAsync has finished.
        var result = new List<ResponseImportDto?>();
        // Only the reset is guarded here. If it throws partway, the database may be half
        // truncated, and returning at once keeps the imports from writing into it.
        try
        {
            // Si parte da un database vuoto: le tabelle con chiave primaria rifiutano un secondo insert.
            await ClearDatabaseAsync();
            // Ddt, righe e incassi nascono sul dispositivo e sono letti anche con SQL diretto: le
            // tabelle devono esistere già prima del primo documento.
            await ddtService.CreateTableAsync();
            await incassoService.CreateTableAsync();
        }
        catch (Exception ex)
        {
            // The type "database" is not one of the download types, so callers can tell a failed
            // reset from a failed file.
            result.Add(new ResponseImportDto { Success = false, Type = "database", Exception = ex });
            return result;
        }

        // Agente goes first, with rows inserted one at a time. If an insert throws partway, the
        // earlier agents stay inserted, the Settings update is skipped, and agente is reported as
        // failed while the other types still run.
        result.Add(await ImportAsync<AgenteDto>("agente", date, codAgente, async items =>
        {
            foreach (var x in items)
            {
                await agenteService.InsertAsync(new Agente.Agente
                {
                    AgeCod = x.AgeCod, AgeListino = x.AgeListino, AgeTarga = x.AgeTarga, AgeBollaXf = x.AgeBollaXf,
                    AgeBollaXe = x.AgeBollaXe, HeadKmIniz = x.HeadKmIniz, HeadKmFina = x.HeadKmFina, HeadCasse = x.HeadCasse,
                    HeadBidoni = x.HeadBidoni, HeadFsCli = x.HeadFsCli, HeadLsCli = x.HeadLsCli, HeadGiro = x.HeadGiro,
                    HeadFlag = x.HeadFlag, HeadCarbura = x.HeadCarbura, HeadAutostra = x.HeadAutostra, HeadVarie = x.HeadVarie,
                    HeadPrelievo = x.HeadPrelievo, HeadVersaCon = x.HeadVersaCon, HeadVersaAss = x.HeadVersaAss,
                    HeadNrAss = x.HeadNrAss, HeadNrRic = x.HeadNrRic, HeadDataOr = x.HeadDataOr, HeadGiroP = x.HeadGiroP,
                    HeadOmaSog = x.HeadOmaSog, HeadDataGiro = x.HeadDataGiro, AgeDeposito = x.AgeDeposito,
                    BancaVersamento = x.BancaVersamento
                });
            }
            // SharedResources.Agente is set from the table just filled, not from the Dto, so it
            // reflects whatever GetAsync returns from the inserted rows.
            SharedResources.Agente = await agenteService.GetAsync();

            // Con il codice agente nei Settings la MainPage non rimanda più all'import.
            var setting = await settingService.GetAsync();
            // This is an upsert: the first import creates the Setting row, and later imports
            // overwrite its agent code by Id. The value stored is codAgente, the argument, not the
            // downloaded AgeCod.
            if (setting == null)
                await settingService.InsertAsync(new Setting { AgenteCod = codAgente });
            else
                await settingService.SetAgenteAsync(setting.Id, codAgente);
        }));

        // For the bulk types, ToList runs the whole mapping before InsertBulkAsync is called, so a
        // mapping error aborts the type before any of its rows is written. A JSON body of null
        // makes Select throw (and foreach in the agente lambda), so it is also reported as a
        // failure.
        result.Add(await ImportAsync<ArticoloDto>("articoli", date, codAgente, items => articoloService.InsertBulkAsync(items.Select(x => new Articolo
        {
            ArtCod = x.ArtCod, ArtDesc = x.ArtDesc, ArtMinidesc = x.ArtMinidesc, ArtUmisura = x.ArtUmisura,
            ArtPerciva = x.ArtPerciva, ArtSiglaSconto = x.ArtSiglaSconto, ArtFConv = x.ArtFConv, ArtScoMax = x.ArtScoMax,
            ArtInventario = x.ArtInventario, ArtPzPeso = x.ArtPzPeso, ArtPzCf = x.ArtPzCf, ArtPzUm = x.ArtPzUm,
            ArtPzMinV = x.ArtPzMinV, ArtDicitura = x.ArtDicitura, ArtOrdinazioniDay = x.ArtOrdinazioniDay,
            ArtVenditaDay = x.ArtVenditaDay, ArtLottoEnabled = x.ArtLottoEnabled, ArtScadenzaEnabled = x.ArtScadenzaEnabled
        }).ToList())));

        result.Add(await ImportAsync<BarcodeDto>("barcode", date, codAgente, items => barcodeService.InsertBulkAsync(items.Select(x => new Barcode.Barcode
        {
            CodBarArtCod = x.CodBarArtCod, CodBarCod = x.CodBarCod, CodBarTipo = x.CodBarTipo
        }).ToList())));

        result.Add(await ImportAsync<Dtos.ClienteDto>("clienti", date, codAgente, items => clienteService.InsertBulkAsync(items.Select(x => new Cliente
        {
            ClCod = x.ClCod, ClCliFatt = x.ClCliFatt, AnaRag1 = x.AnaRag1, AnaRag2 = x.AnaRag2, AnaIndirizzo = x.AnaIndirizzo,
            AnaCap = x.AnaCap, AnaCitta = x.AnaCitta, AnaProv = x.AnaProv, ClListino = x.ClListino, ClFascia = x.ClFascia,
            ClPagameImme = x.ClPagameImme, ClGFido = x.ClGFido, ClImpFido = x.ClImpFido, ClGrCanale = x.ClGrCanale,
            ClCodAge = x.ClCodAge, ClCasse = x.ClCasse, ClBidoni = x.ClBidoni, ClCodivani = x.ClCodivani, ClValBol = x.ClValBol,
            ClNoBolle = x.ClNoBolle, ClgCentro = x.ClgCentro, ClPagam = x.ClPagam, PagDesc = x.PagDesc,
            AnaRag1Legale = x.AnaRag1Legale, AnaRag2Legale = x.AnaRag2Legale, AnaIndirizzoLegale = x.AnaIndirizzoLegale,
            AnaCapLegale = x.AnaCapLegale, AnaCittaLegale = x.AnaCittaLegale, AnaProvLegale = x.AnaProvLegale,
            DataRegistrazione = x.DataRegistrazione, OrdineEffettuato = x.OrdineEffettuato
        }).ToList())));

        result.Add(await ImportAsync<ClientePagamentoDto>("clienti_pagamenti", date, codAgente, items => clientePagamentiService.InsertBulkAsync(items.Select(x => new ClientePagamenti.ClientePagamenti
        {
            GrcPagamGrcCod = x.GrcPagamGrcCod, GrcPagamFamigliaCod = x.GrcPagamFamigliaCod, GrcPagamPagCod = x.GrcPagamPagCod
        }).ToList())));

        result.Add(await ImportAsync<ClientiGruppiArticoliDto>("clienti_gruppi_articoli", date, codAgente, items => clientiGruppiArticoliService.InsertBulkAsync(items.Select(x => new ClientiGruppiArticoli.ClientiGruppiArticoli
        {
            GrcCod = x.GrcCod, GrcDesc = x.GrcDesc, FgpCodart = x.FgpCodart, ArtDesc = x.ArtDesc, FgpCentro = x.FgpCentro
        }).ToList())));

        result.Add(await ImportAsync<FgpDto>("fgp", date, codAgente, items => fgpService.InsertBulkAsync(items.Select(x => new Fgp.Fgp
        {
            FgpGrFo = x.FgpGrFo, FgpCodArt = x.FgpCodArt
        }).ToList())));

        // GirKey come la costruisce GiroService: "giorno|cliente|progr".
        result.Add(await ImportAsync<GiroDto>("giro", date, codAgente, items => giroService.InsertBulkAsync(items.Select(x => new Giro.Giro
        {
            GirKey = $"{x.GirGiorno}|{x.GirClie}|{x.GirProgr}", GirGiorno = x.GirGiorno, GirProgr = x.GirProgr, GirClie = x.GirClie, GirFlag = x.GirFlag
        }).ToList())));

        result.Add(await ImportAsync<Dtos.GruppoClienteDto>("gruppi_clienti", date, codAgente, items => gruppoClienteService.InsertBulkAsync(items.Select(x => new GruppoCliente
        {
            GrcCod = x.GrcCod, GrcClFatt = x.GrcClFatt, GrcPagaDopo = x.GrcPagaDopo, GrcSost = x.GrcSost,
            GrcResiBollaSingola = x.GrcResiBollaSingola, GrcNumBollePrintTV = x.GrcNumBollePrintTV
        }).ToList())));

        result.Add(await ImportAsync<ListinoDto>("listino", date, codAgente, items => listinoService.InsertBulkAsync(items.Select(x => new Listino.Listino
        {
            NumeroListino = x.NumeroListino, Validita = x.Validita, CodiceArticolo = x.CodiceArticolo, PrezzoListino = x.PrezzoListino
        }).ToList())));

        // I lotti caricati sul mezzo diventano i movimenti di carico iniziale della giornata.
        result.Add(await ImportAsync<MagazzinoLottoDto>("magazzino_lotti", date, codAgente, items => magazzinoService.InsertBulkAsync(items.Select(x => new MovimentoMagazzino
        {
            TipoDocumento = TipoDocumento.CaricoIniziale, CodiceArticolo = x.MagLotCodArt, Quantita = x.MagLotCarico,
            Lotto = x.MagLotLotto, Scadenza = x.MagLotScadenza, Data = date.Date
        }).ToList())));

        result.Add(await ImportAsync<PrezzoParticolareDto>("prezzi_particolari", date, codAgente, items => prezzoParticolareService.InsertBulkAsync(items.Select(x => new PrezzoParticolare.PrezzoParticolare
        {
            PpeClFo = x.PpeClFo, PpeCodart = x.PpeCodart, PpeFinoa = x.PpeFinoa, PpePrezzo = x.PpePrezzo,
            PpeSconto1 = x.PpeSconto1, PpeSconto2 = x.PpeSconto2
        }).ToList())));

        result.Add(await ImportAsync<Dtos.SospesoDto>("sospesi", date, codAgente, items => sospesoService.InsertBulkAsync(items.Select(x => new Sospeso.Sospeso
        {
            SosCodCli = x.SosCodCli, SosDataDoc = x.SosDataDoc, SosTipoDoc = x.SosTipoDoc, SosNumDoc = x.SosNumDoc,
            SosTotDoc = x.SosTotDoc, SosTotAcc = x.SosTotAcc, SosIncasso = x.SosIncasso, SosDataInc = x.SosDataInc,
            SosNumRic = x.SosNumRic, SosScadenza = x.SosScadenza
        }).ToList())));

        result.Add(await ImportAsync<TipoProdottoOrdineDto>("tipi_prodotto_ordine", date, codAgente, items => tipoProdottoOrdineService.InsertBulkAsync(items.Select(x => new TipoProdottoOrdine.TipoProdottoOrdine
        {
            Codice = x.Codice, Descrizione = x.Descrizione
        }).ToList())));

        // GruppoCliente arriva come stringa: codice cliente per il tipo "C", codice gruppo per il tipo "G".
        result.Add(await ImportAsync<OffertaImportDto>("offerte", date, codAgente, items => offertaService.InsertBulkAsync(items.Select(x => new Offerta
        {
            OffertaCod = x.OffertaCod, OffertaDesc = x.OffertaDesc, GruppoCliente = int.Parse(x.GruppoCliente), Tipo = x.Tipo,
            ArtCod = x.ArtCod, Prezzo = x.Prezzo, Sconto = x.Sconto, DaData = x.DaData, AData = x.AData
        }).ToList())));

        // int.Parse runs on every GruppoCliente: text such as "12" becomes 12, while a null, empty
        // or non-numeric value throws and the whole offerte_omaggi type is reported as failed with
        // nothing written.
        result.Add(await ImportAsync<OffertaOmaggiImportDto>("offerte_omaggi", date, codAgente, items => offertaService.InsertBulkAsync(items.Select(x => new OffertaOmaggi
        {
            OffertaCod = x.OffertaCod, OffertaDesc = x.OffertaDesc, GruppoCliente = int.Parse(x.GruppoCliente), Tipo = x.Tipo,
            ArtCod = x.ArtCod, Omaggi = x.Omaggi, Controllo = x.Controllo, DaData = x.DaData, AData = x.AData
        }).ToList())));

        // Plain offers, offers with free goods and their control rows all go through
        // offertaService.InsertBulkAsync, each with its own entity list and its own result entry.
        result.Add(await ImportAsync<OffertaOmaggiControlloImportDto>("offerte_omaggi_controllo", date, codAgente, items => offertaService.InsertBulkAsync(items.Select(x => new OffertaOmaggiControllo
        {
            OffertaCod = x.OffertaCod, GruppoCliente = int.Parse(x.GruppoCliente), Tipo = x.Tipo, ArtCod = x.ArtCod,
            DaData = x.DaData, AData = x.AData
        }).ToList())));

        // Here the list holds exactly 17 responses, none of them null even though the element type
        // allows null.
        return result;
    }

    /// <summary>
    /// Carica i dati prodotti nella giornata; gli ordini a deposito hanno il loro invio
    /// (InvioOrdiniGprsPage) e non fanno parte dell'export.
    /// </summary>
    public async Task<IList<ResponseExportDto?>> SyncToServerAsync(DateTime date, int codAgente)
    {
        // Exports run in the listed order, each awaited before the next starts, and the collection
        // expression gathers the 10 responses in that order.
        return
        [
            await ExportAsync("agente", date, codAgente, async () => new[] { await agenteService.GetAsync() }),
            await ExportAsync("ddt", date, codAgente, ddtService.GetAllAsync),
            await ExportAsync("ddt_righe", date, codAgente, ddtService.GetAllRowsAsync),
            await ExportAsync("incassi", date, codAgente, incassoService.GetAsync),
            await ExportAsync("sospesi", date, codAgente, sospesoService.GetAsync),
            await ExportAsync("assegni", date, codAgente, assegnoService.GetAsync),
            await ExportAsync("contanti", date, codAgente, contantiService.GetAsync),
            await ExportAsync("movimenti_magazzino", date, codAgente, magazzinoService.GetAllAsync),
            await ExportAsync("inventario", date, codAgente, inventarioService.GetAllAsync),
            await ExportAsync("giro", date, codAgente, giroService.GetAsync),
        ];
    }

    /// <summary>
    /// Svuota ogni tabella dei dati del giro; i Settings restano (l'import ripropone il codice agente).
    /// </summary>
    public async Task ClearDatabaseAsync()
    {
        // Truncations run one by one. If one throws, the later tables keep their rows and the
        // exception goes to the caller, which SyncFromServerAsync turns into the "database"
        // failure.
        await agenteService.TruncateAsync();
        await articoloService.TruncateAsync();
        await barcodeService.TruncateAsync();
        await clienteService.TruncateAsync();
        await clientePagamentiService.TruncateAsync();
        await clientiGruppiArticoliService.TruncateAsync();
        await fgpService.TruncateAsync();
        await giroService.TruncateAsync();
        await gruppoClienteService.TruncateAsync();
        await listinoService.TruncateAsync();
        await magazzinoService.TruncateAsync();
        await inventarioService.TruncateAsync();
        await prezzoParticolareService.TruncateAsync();
        await sospesoService.TruncateAsync();
        await tipoProdottoOrdineService.TruncateAsync();
        await offertaService.TruncateAsync();
        // Ddt, incassi, assegni and contanti are cleared as well, so records made on the device
        // are deleted unless SyncToServerAsync has sent them first.
        await ddtService.TruncateAsync();
        await incassoService.TruncateAsync();
        // OrdineDeposito is emptied here although neither sync method imports or exports it.
        await ordineDepositoService.TruncateAsync();
        await assegnoService.TruncateAsync();
        await contantiService.TruncateAsync();
    }

    /// <summary>
    /// Scarica l'array JSON del tipo e lo passa a save; un errore (anche un file mancante, 404)
    /// diventa Success = false con l'eccezione.
    /// </summary>
    private static async Task<ResponseImportDto> ImportAsync<TDto>(string type, DateTime date, int codAgente, Func<List<TDto>, Task> save)
    {
        try
        {
            // Each type gets its own client, disposed when the method returns, whether it succeeds
            // or throws.
            using var client = AzureBlobClientFactory.CreateHttpClient();
            // In the file name, codAgente 7 becomes "07" while 123 stays "123", and the date
            // becomes eight digits, year-month-day. GetFromJsonAsync throws on a non-success
            // status and on JSON that does not fit List<TDto>.
            var items = await client.GetFromJsonAsync<List<TDto>>($"{ContainerName}/{type}/exporting/{date:yyyyMMdd}_{codAgente:00}.json");
            // save runs inside the try, so database errors during insert are reported the same way
            // as download errors.
            await save(items);
            // Success is reported only after save finishes, so true means the rows were written,
            // not just downloaded.
            return new ResponseImportDto { Success = true, Type = type };
        }
        catch (Exception ex)
        {
            // The exception is kept whole in the response, so callers can tell a missing file from
            // a row that failed to insert.
            return new ResponseImportDto { Success = false, Type = type, Exception = ex };
        }
    }

    /// <summary>
    /// Mirrors ImportAsync for uploads. load also runs inside the try, so a failing read and a
    /// failing upload both end up as Success = false with the exception.
    /// </summary>
    private static async Task<ResponseExportDto> ExportAsync<T>(string type, DateTime date, int codAgente, Func<Task<T>> load)
    {
        try
        {
            // UploadDataAsync is a static method on OrdineDepositoService and receives the
            // "{type}/importing" prefix; date and codAgente are passed on unchanged.
            await OrdineDepositoService.UploadDataAsync(date, codAgente, await load(), $"{type}/importing");
            return new ResponseExportDto { Success = true, Type = type };
        }
        catch (Exception ex)
        {
            // Type is set in both branches, so a failed entry still names the upload it belongs
            // to.
            return new ResponseExportDto { Success = false, Type = type, Exception = ex };
        }
    }
}
