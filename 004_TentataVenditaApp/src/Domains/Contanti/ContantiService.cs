/*
 * Stores the cash count per denomination and renders it as a printable slip. GetAllViewAsync turns
 * stored rows into ContantiDto items for editing, and InsertOrReplaceBulkAsync writes them back.
 * GenerateDocumentAsync reads the DTOs again to build the slip text. The slip is a series of
 * printer command lines: PrintHeader repeats the header on every page, then come fixed-width item
 * rows and a final total.
 */
using System.Text;
using TentataVenditaApp.Data;
using TentataVenditaApp.Shared;
using TentataVenditaApp.Utilities;

namespace TentataVenditaApp.Domains.Contanti
{
    public class ContantiService : IDatabaseService<Contanti, ContantiDto>, IContantiService
    {
        private readonly DatabaseContext _context;

        public ContantiService(DatabaseContext context)
        {
            _context = context;
        }

        public async Task CreateTableAsync()
        {
            await _context.CreateTableIfNotExists<Contanti>();
        }

        /// <summary>
        /// The int id is used as the Taglio key value.
        /// </summary>
        public async Task<bool> DeleteAsync(int id)
        {
            return await _context.DeleteItemByKeyAsync<Contanti>(id);
        }

        /// <summary>
        /// The stored Importo is not copied: each DTO recomputes it from Taglio and Quantita.
        /// </summary>
        public async Task<IList<ContantiDto>> GetAllViewAsync()
        {
            var data = await _context.GetAllAsync<Contanti>();
            return data.Select(i => new ContantiDto()
            {
                Taglio = i.Taglio,
                Quantita = i.Quantita
            })
                .ToList();
        }

        public async Task<IList<Contanti>> GetAsync()
        {
            var data = await _context.GetAllAsync<Contanti>();
            return data.ToList();
        }

        public async Task<Contanti> GetAsync(int id)
        {
            // An integer id matches only whole denominations. For example, 5 finds Taglio 5.00,
            // but no id can reach 0.50.
            var result = await _context.GetFilteredAsync<Contanti>(x => x.Taglio == id);
            return result.FirstOrDefault();
        }

        public async Task<Contanti> InsertAsync(Contanti item)
        {
            await _context.AddItemAsync(item);
            return item;
        }

        public async Task<List<Contanti>> InsertBulkAsync(List<Contanti> items)
        {
            await _context.AddItemsAsync(items);
            return items;
        }

        /// <summary>
        /// Each DTO becomes an entity with its computed Importo, and all upserts then run
        /// concurrently. The result is true only when every upsert reports success, and an empty
        /// list also gives true, since All over no items is true.
        /// </summary>
        public async Task<bool> InsertOrReplaceBulkAsync(List<ContantiDto> items)
        {
            var l = items.Select(item => new Contanti()
            {
                Taglio = item.Taglio,
                Quantita = item.Quantita,
                Importo = item.Importo
            }).ToList();

            var tasks = new List<Task<bool>>();
            foreach (var item in l)
            {
                tasks.Add(_context.InsertOrReplaceItemAsync(item));
            }

            return (await Task.WhenAll(tasks)).All(success => success);
        }

        public async Task TruncateAsync()
        {
            await _context.RemoveTable<Contanti>();
        }

        public async Task<string> GenerateDocumentAsync()
        {
            var allData = await GetAllViewAsync();
            var sb = new StringBuilder();

            // lineCount counts item rows on the current page. When it reaches 25 the page is
            // closed and reopened, and the row that triggered the break counts as 1. For example,
            // items 1 to 24 fill page one, item 25 starts page two, and item 49 starts page three,
            // so each page holds 24 rows.
            int lineCount = 0;
            const int linesPerPage = 25;

            var title = "D I S T I N T A   C O N T A N T I";
            var header = "   TAGLIO         NUMERO        IMPORTO";

            PrintHeader(sb, title, header);

            decimal importoTotale = 0;

            // Rows print from the largest denomination down.
            foreach (var item in allData.OrderByDescending(x => x.Taglio).ToList())
            {
                lineCount++;
                
                if ((lineCount == linesPerPage))
                {
                    sb.AppendLine("ENDML");
                    sb.AppendLine("FORM");
                    sb.AppendLine("PRINT");
                    PrintHeader(sb, title, header);
                    lineCount = 1;
                }

                // Widths 9, 14 and 14 with single spaces between give 39-character rows. The
                // number formats follow the current culture's separators.
                var taglio = item.Taglio.ToString("#,##0.00").PadLeft(9, ' ');
                var quantita = item.Quantita.ToString().PadLeft(14, ' ');
                var importo = item.Importo.ToString("#,##0.00").PadLeft(14, ' ');
                sb.AppendLine($"{taglio} {quantita} {importo}");
            }

            sb.AppendLine("".PadLeft(62, '='));

            // The total is summed over all rows from each DTO's computed Importo, apart from the
            // paging loop.
            importoTotale = allData.Sum(x => x.Importo);
            // "TOTALE" padded to 30 plus a 9-wide amount ends at character 39, the same right edge
            // as the amount column of item rows.
            sb.AppendLine($"{"TOTALE".PadRight(30, ' ')}{importoTotale.ToString("#,##0.00").PadLeft(9, ' ')}");
            sb.AppendLine(string.Empty);
            // Ends the last page with the same command sequence a page break uses.
            sb.AppendLine("ENDML");
            sb.AppendLine("FORM");
            sb.AppendLine("PRINT");

            return sb.ToString();
        }

        /// <summary>
        /// Writes the per-page printer setup, the two logo images, the fixed heading lines, then
        /// agent code, plate, tour date, current time and DDT number, followed by the title, a
        /// 62-character rule and the column header when one is given.
        /// </summary>
        private static void PrintHeader(StringBuilder sb, string title, string header)
        {
            sb.AppendLine("! 0 200 200 1580 1");

            sb.AppendLine("JOURNAL");
            sb.AppendLine("CONTRAST 0");
            sb.AppendLine("SPEED 5");
            sb.AppendLine("PAGE-WIDTH 824");
            sb.AppendLine("BAR-SENSE");

            var logoDorrilor = "logo.pcx";
            var logoAzienda = "logo_1.pcx";

            sb.AppendLine($"PCX 53 0 !<{logoDorrilor}");
            sb.AppendLine($"PCX 682 113 !<{logoAzienda}");

            sb.AppendLine("T 7 0 270 0 DORRILOR S.p.A.");
            sb.AppendLine("T 7 0 270 22 Via Esempio, 1 - 00000 Cittadina (XX)");
            sb.AppendLine("T 7 0 270 44 Tel.+39 000 0000000 - Fax +39 000 0000001");
            sb.AppendLine("T 7 0 270 66 www.azienda.example - info@azienda.example");
            sb.AppendLine("T 0 2 270 91 C.F.P.Iva Reg.Impr.00000000000 REA XX n.00000 Cap.Soc.E.000.000 i.v.");
            sb.AppendLine("ML 32");
            sb.AppendLine("TEXT 7 0 52 125");

            // SharedResources.Agente must be set before a slip is generated, because every page
            // header reads it.
            sb.AppendLine("AGENTE N. " + SharedResources.Agente.AgeCod + "             TARGA N. " + SharedResources.Agente.AgeTarga);
            sb.AppendLine($"{SharedResources.Agente.HeadDataGiro.ToString("dd/MM/yyyy")} {DateTime.Now.ToString("HH:mm")}      DDT XE N. {SharedResources.Agente.AgeBollaXe}");
            
            sb.AppendLine(title);
            sb.AppendLine("".PadLeft(62, '='));
            
            if(!string.IsNullOrWhiteSpace(header))
            {
                sb.AppendLine(header);
            }
        }
    }
}
