/*
 * Keeps the OrdineDeposito rows in local SQLite, sends them as JSON to Azure Blob Storage, and
 * renders them as a printer page stream. Each method that queries or changes rows first runs
 * CreateTableAsync, directly or through GetAllAsync or GetByArtCodAsync, so the table and its
 * TipoProdottoOrdineCod column exist before any SQL runs. Saving treats ArtCod, not Id, as the
 * key: SaveOrdersAsync syncs the table to an incoming list through InsertOrUpdateAsync.
 * GetAllAsync feeds both SendOrdineAsync and GenerateDocumentAsync, and its inner join with
 * Articoli leaves out orders whose article is missing there.
 */
using System.Text;
using System.Text.Json;
using Azure.Storage.Blobs.Models;
using SQLite;
using TentataVenditaApp.Data;
using TentataVenditaApp.Domains.ImportData;
using TentataVenditaApp.Services;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Domains.OrdiniDeposito
{
    public class OrdineDepositoService : IOrdineDepositoService
    {
        private readonly DatabaseContext _context;

        public OrdineDepositoService(DatabaseContext context)
        {
            _context = context;
        }

        /// <summary>
        /// The CREATE only acts on a missing table. The ALTER then adds TipoProdottoOrdineCod with
        /// default 0 to a table that lacks it. When the column is already there, SQLite rejects the
        /// ALTER with an error, and the empty catch lets the method finish, so it can run before
        /// every call.
        /// </summary>
        public async Task CreateTableAsync()
        {
            await _context.CreateTableIfNotExists<OrdineDeposito>();

            try
            {
                await _context.ExecuteAsync("ALTER TABLE OrdineDeposito ADD COLUMN TipoProdottoOrdineCod INTEGER NOT NULL DEFAULT 0");
            }
            catch { }
        }

        public async Task<IList<OrdineDepositoDto>> GetAllAsync()
        {
            await CreateTableAsync();
            // Inner join: an order whose ArtCod has no row in Articoli is not returned. ArtPzUm
            // fills the DTO field that OrdineDeposito lacks.
            const string query = @"select o.*, a.ArtPzUm from OrdineDeposito o
                            join Articoli a on o.ArtCod=a.ArtCod";

            return await _context.QueryAsync<OrdineDepositoDto>(query);
        }

        public async Task<OrdineDeposito> GetByIdAsync(int id)
        {
            await CreateTableAsync();
            return await _context.GetItemByKeyAsync<OrdineDeposito>(id);
        }

        public async Task<OrdineDeposito> GetByArtCodAsync(int artCod)
        {
            await CreateTableAsync();
            // Gives the first row with that ArtCod, or null when there is none. Insert and update
            // by ArtCod both rely on this lookup.
            return (await _context.GetFilteredAsync<OrdineDeposito>(x => x.ArtCod == artCod)).FirstOrDefault();
        }

        public async Task<bool> InsertAsync(OrdineDeposito ordine)
        {
            await CreateTableAsync();
            // Both timestamps are overwritten whatever the caller set, so CreatedAt always records
            // the insert time.
            ordine.CreatedAt = DateTime.Now;
            ordine.UpdatedAt = DateTime.Now;

            return await _context.AddItemAsync(ordine);
        }

        public async Task<bool> InsertOrUpdateAsync(OrdineDeposito ordine)
        {
            await CreateTableAsync();
            // Matching is by ArtCod, so the incoming Id is ignored. The existing row keeps its Id
            // and CreatedAt and takes only the four copied fields plus a new UpdatedAt.
            var existing = await GetByArtCodAsync(ordine.ArtCod);

            if (existing != null)
            {
                existing.Quantity = ordine.Quantity;
                existing.OrderDate = ordine.OrderDate;
                existing.ArtDesc = ordine.ArtDesc;
                existing.TipoProdottoOrdineCod = ordine.TipoProdottoOrdineCod;
                existing.UpdatedAt = DateTime.Now;
                return await _context.UpdateItemAsync(existing);
            }
            else
            {
                return await InsertAsync(ordine);
            }
        }

        public async Task<bool> UpdateAsync(OrdineDeposito ordine)
        {
            await CreateTableAsync();
            ordine.UpdatedAt = DateTime.Now;
            return await _context.UpdateItemAsync(ordine);
        }

        public async Task<bool> DeleteAsync(int id)
        {
            await CreateTableAsync();
            return await _context.DeleteItemByKeyAsync<OrdineDeposito>(id);
        }

        public async Task<bool> DeleteByArtCodAsync(int artCod)
        {
            // The table check happens inside GetByArtCodAsync. Only the first row with that ArtCod
            // is removed, and the result is false when none is found.
            var ordine = await GetByArtCodAsync(artCod);
            if (ordine != null)
            {
                return await _context.DeleteItemAsync(ordine);
            }
            return false;
        }

        public async Task DeleteAll()
        {
            await CreateTableAsync();
            // Rows are deleted one at a time with a call each, unlike TruncateAsync, which removes
            // the whole table in a single call.
            var allOrders = await _context.GetAllAsync<OrdineDeposito>();
            foreach (var order in allOrders)
            {
                await _context.DeleteItemAsync(order);
            }
        }

        public async Task<bool> SaveOrdersAsync(IEnumerable<OrdineDeposito> orders)
        {
            try
            {
                await CreateTableAsync();

                // Get existing orders from database
                var existingOrders = await _context.GetAllAsync<OrdineDeposito>();
                var existingArtCodes = existingOrders.Select(o => o.ArtCod).ToHashSet();
                // Articles present in the incoming list. Example: existing rows 10, 20 and 30 with
                // incoming 20 and 40 deletes rows 10 and 30, updates 20 and inserts 40.
                var currentArtCods = orders.Select(o => o.ArtCod).ToHashSet();

                // Delete orders that are no longer in the current collection
                var ordersToDelete = existingOrders.Where(eo => !currentArtCods.Contains(eo.ArtCod));
                foreach (var orderToDelete in ordersToDelete)
                {
                    await _context.DeleteItemAsync(orderToDelete);
                }

                // Insert or update all current orders
                foreach (var order in orders)
                {
                    // Orders with ArtCod 0 are not written. Two incoming orders with the same
                    // ArtCod end with the later one's values, because the first inserts and the
                    // second updates that row.
                    if (order.ArtCod != 0) // Only save valid orders
                    {
                        await InsertOrUpdateAsync(order);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any error from the table check, the deletes or the upserts ends the method here,
                // with false returned and only a console message.
                Console.WriteLine($"Error saving orders: {ex.Message}");
                return false;
            }
        }
        public async Task TruncateAsync()
        {
            await _context.RemoveTable<OrdineDeposito>();
        }
        public async Task<ResponseExportDto> SendOrdineAsync(DateTime date, int codAgente)
        {
            var data = await this.GetAllAsync();
            // Counts only rows that survive the Articoli join. With none, nothing is uploaded and
            // Success is false.
            if (data.Count == 0)
            {
                return new ResponseExportDto { Success = false, Type = "ordini_deposito" };
            }
            await UploadDataAsync(date, codAgente, data);
            return new ResponseExportDto
            {
                Success = true,
                Type = "ordini_deposito",
            };
        }

        /// <summary>
        /// Shared with SyncService's export, which passes its own blobPath ("{type}/importing").
        /// </summary>
        internal static async Task<T> UploadDataAsync<T>(DateTime date, int id_agente, T resource, string blobPath = "ordini/importing")
        {
            try
            {
                var jsonResults = JsonSerializer.Serialize(resource);
                // The name is "{blobPath}/{yyyyMMdd}_{agent}.json", with the agent id padded to
                // two digits, so agent 7 gives "_07". A second call for the same date and agent
                // targets the same name.
                string blobNameTarget = $"{blobPath}/{date.ToString("yyyyMMdd")}_{id_agente.ToString("00")}.json";
                string blobName = $"{blobPath}/{date.ToString("yyyyMMdd")}_{id_agente.ToString("00")}.tmp";
                var client = AzureBlobClientFactory.CreateContainerClient();
                var blobClientTmp = client.GetBlobClient(blobName);
                var blobClient = client.GetBlobClient(blobNameTarget);
                var headers = new BlobHttpHeaders
                {
                    ContentType = "application/json"
                };
                BlobUploadOptions options = new BlobUploadOptions()
                {
                    HttpHeaders = headers,
                    Conditions = null
                };
                // The data first goes to the .tmp blob. The .json blob is then filled by a
                // server-side copy of it, after which the .tmp blob is deleted.
                await blobClientTmp.UploadAsync(BinaryData.FromString(jsonResults), options);
                await blobClient.StartCopyFromUriAsync(blobClientTmp.Uri);
                await blobClientTmp.DeleteIfExistsAsync();
                return resource;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task<string> GenerateDocumentAsync()
        {
            var orders = await this.GetAllAsync();

            var sb = new StringBuilder();

            PrintHeader(sb);

            int count = 0;
            // Pages hold 38 rows, so 80 orders give Math.Ceiling(80 / 38) = 3 pages.
            decimal countPaggine = Math.Ceiling(Convert.ToDecimal(orders.Count) / 38);
            int currentPage = 1;

            foreach (var item in orders)
            {
                count++;

                // Page break
                if (count == 39)
                {
                    sb.AppendLine("".PadLeft(62));
                    sb.AppendLine($"Pagina {currentPage} di {countPaggine}");
                    sb.AppendLine("ENDML");
                    sb.AppendLine("FORM");
                    sb.AppendLine("PRINT");
                    PrintHeader(sb);
                    count = 1;
                    currentPage++;
                }

                // Format e stampa riga
                string artDesc = (item.ArtDesc?.Length > 28 ? item.ArtDesc.Substring(0, 28) : item.ArtDesc) ?? "";

                string umForPrint = item.ArtPzUm;

                // Any TipoProdottoOrdineCod above zero prints unit "U" in place of the article's
                // ArtPzUm.
                if (item.TipoProdottoOrdineCod > 0)
                {
                    umForPrint = "U";
                }
                // Fixed-width line: ArtCod is zero-padded to 4 digits (7 becomes "0007"). The
                // quantity is 11 wide with three decimals. Where the current culture's decimal
                // separator is a comma, a whole quantity such as 12 becomes "12    ", keeping the
                // column width.
                sb.AppendLine(
                    $"{item.ArtCod.ToString().PadLeft(4, '0')} " +
                    $"{artDesc.PadRight(28, ' ')} " +
                    $"{umForPrint.PadRight(2, ' ')} " +
                    $"{item.Quantity.ToString("##0.000").PadLeft(11, ' ').Replace(",000", "    ")}" + "   " +
                    $"{item.OrderDate.ToString("dd/MM/yyyy")}");
            }

            // Completamento di eventuali righe vuote nell'ultima pagina
            for (var i = count; i < 39; i++)
            {
                sb.AppendLine("".PadLeft(62));
            }

            // Footer finale
            sb.AppendLine($"Pagina {currentPage} di {countPaggine}");
            sb.AppendLine("ENDML");
            sb.AppendLine("FORM");
            sb.AppendLine("PRINT");

            return sb.ToString();
        }

        /// <summary>
        /// Writes the fixed printer preamble and letterhead, then the agent's code, plate,
        /// HeadDataGiro, the current time and AgeBollaXe from SharedResources.Agente, then the
        /// title and the column heading. It runs once per page.
        /// </summary>
        private static void PrintHeader(StringBuilder sb)
        {
            sb.AppendLine("! 0 200 200 1580 1");
            sb.AppendLine("JOURNAL");
            sb.AppendLine("CONTRAST 0");
            sb.AppendLine("SPEED 5");
            sb.AppendLine("PAGE-WIDTH 824");
            sb.AppendLine("BAR-SENSE");
            sb.AppendLine("PCX 53 0 !<logo.pcx");
            sb.AppendLine("PCX 682 113 !<logo_1.pcx");
            sb.AppendLine("T 7 0 270 0 AZIENDA ESEMPIO S.p.A.");
            sb.AppendLine("T 7 0 270 22 Via Roma, 1 - 00100 Cittadella (XX)");
            sb.AppendLine("T 7 0 270 44 Tel.+39 000 0000000 - Fax +39 000 0000001");
            sb.AppendLine("T 7 0 270 66 www.azienda.example - info@azienda.example");
            sb.AppendLine("T 0 2 270 91 C.F.P.Iva Reg.Impr.00000000000 REA XX n.00000 Cap.Soc.E.650.000 i.v.");
            sb.AppendLine("ML 32");
            sb.AppendLine("TEXT 7 0 52 125");
            sb.AppendLine($"AGENTE N. {SharedResources.Agente.AgeCod} TARGA N. {SharedResources.Agente.AgeTarga}");
            sb.AppendLine($"{SharedResources.Agente.HeadDataGiro.ToString("dd/MM/yyyy")} {DateTime.Now.ToString("HH:mm")}      DDT XE N. {SharedResources.Agente.AgeBollaXe}");
            sb.AppendLine("O R D I N A Z I O N E   A   D E P O S I T O");
            sb.AppendLine("".PadLeft(62, '='));
            sb.AppendLine("COD. DESCRIZIONE                  PZ QUANTITA'      DATA   ");
        }
    }
}
