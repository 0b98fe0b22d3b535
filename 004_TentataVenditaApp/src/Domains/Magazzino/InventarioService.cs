/*
 * Builds the stock inventory from the Articoli, MovimentiMagazzino and Inventario tables, keeps
 * per-lot counts in Inventario and prints them as a paged document. GetArticoliConLottiAsync is
 * the hub: it aggregates movements per article, lot and expiry, joins any saved count, and groups
 * the rows into one DTO per article with its lots. InitializeAsync and ResetAsync seed Inventario
 * from that result, SaveAsync upserts one lot, IsInventarioDoneAsync checks confirmations, and
 * GenerateDocumentAsync turns the result into printer commands, with PrintHeader repeated on each
 * page.
 */
using System.Text;
using Microsoft.Extensions.Logging;
using TentataVenditaApp.Data;
using TentataVenditaApp.Domains.Magazzino.Dto;
using TentataVenditaApp.Shared;
namespace TentataVenditaApp.Domains.Magazzino;
public class InventarioService(DatabaseContext context, ILogger<InventarioService> logger) : IInventarioService
{
    private readonly DatabaseContext _context = context;
    private readonly ILogger<InventarioService> _logger = logger;

    public async Task<List<Inventario>> GetAllAsync()
    {
        return [.. await _context.GetAllAsync<Inventario>()];
    }

    public async Task<List<InventarioArticoloDto>> GetArticoliConLottiAsync()
    {
        // Created first because the query below LEFT JOINs Inventario, and a query on a missing
        // table fails.
        await _context.CreateTableIfNotExists<Inventario>();

        // Returns one row per article, lot and expiry that has movements. The inner JOIN drops
        // articles with no movements, and HAVING drops lots whose stock rounds to zero at three
        // decimals. Saved counts are matched with lot and expiry nulls folded to '' on both sides.
        // GiacenzaAutomezzo uses the saved count for articles with ArtInventario = 1, or 0 if none
        // is saved; other articles fall back to the movement sum until a count is saved. Resi sums
        // only positive quantities of TipoDocumento 1.
        var q = @"SELECT
                      a.ArtCod,
                      a.ArtDesc,
                      a.ArtUmisura,
                      a.ArtSiglaSconto,
                      a.ArtInventario,
                      i.IsConfirmed,
                      COALESCE(m.Lotto, '') AS Lotto,
                      COALESCE(m.ScadenzaString, '') AS ScadenzaString,
                      COALESCE(ROUND(SUM(m.Quantita), 3), 0) AS Giacenza,
                      COALESCE(i.ScaricoEffettivo, 0) AS ScaricoEffettivo,
                      CASE
                        WHEN a.ArtInventario = 1 THEN COALESCE(i.GiacenzaAutomezzo, 0)
                        WHEN i.GiacenzaAutomezzo IS NULL THEN COALESCE(SUM(m.Quantita), 0)
                        ELSE COALESCE(i.GiacenzaAutomezzo, 0)
                      END AS GiacenzaAutomezzo,
                      SUM(CASE WHEN m.TipoDocumento = 1 AND m.Quantita > 0 THEN m.Quantita ELSE 0 END) AS Resi
                    FROM Articoli a
                      JOIN MovimentiMagazzino m
                      ON a.ArtCod = m.CodiceArticolo
                      LEFT JOIN Inventario i
                      ON a.ArtCod = i.CodiceArticolo
                        AND COALESCE(m.Lotto, '') = COALESCE(i.Lotto, '')
                        AND COALESCE(m.ScadenzaString, '') = COALESCE(i.ScadenzaString, '')
                    GROUP BY
                      a.ArtCod,
                      a.ArtDesc,
                      a.ArtUmisura,
                      a.ArtSiglaSconto,
                      a.ArtInventario,
                      m.Lotto,
                      m.ScadenzaString,
                      i.ScaricoEffettivo,
                      i.GiacenzaAutomezzo,
                      i.IsConfirmed
                    HAVING ROUND(SUM(m.Quantita), 3) <> 0
                    ORDER BY
                      a.ArtSiglaSconto,
                      a.ArtCod
                    ";

        var rows = await _context.QueryAsync<ArticoloLottoGiacenzaDto>(q);

        // Grouping keeps first-appearance order, so articles stay sorted by ArtSiglaSconto and
        // then ArtCod, as the SQL returned them.
        var articoli = rows
            .GroupBy(x => x.ArtCod)
            .Select(g =>
            {
                // Article columns are identical on every row of a group, so the first row supplies
                // them, and each row then becomes one lot.
                var articolo = g.First();

                // IsConfirmed is the minimum over the lots; since false sorts before true, an
                // article counts as confirmed only when every lot is.
                return new InventarioArticoloDto
                {
                    ArtCod = articolo.ArtCod,
                    ArtDesc = articolo.ArtDesc,
                    ArtUmisura = articolo.ArtUmisura,
                    ArtSiglaSconto = articolo.ArtSiglaSconto,
                    IsInventarioMandatory = articolo.ArtInventario,
                    IsConfirmed = g.Min(x => x.IsConfirmed),
                    Lotti = [.. g.Select(l => new InventarioLottoDto
                    {
                        Lotto = l.Lotto,
                        Scadenza = l.Scadenza,
                        Giacenza = l.Giacenza,
                        IsInventarioMandatory = articolo.ArtInventario,
                        ScaricoEffettivo = l.ScaricoEffettivo,
                        GiacenzaAutomezzo = l.GiacenzaAutomezzo,
                        Resi = l.Resi,
                        IsConfirmed = l.IsConfirmed
                    })]
                };
            })
            .ToList();

        return articoli;
    }

    public async Task<bool> IsInventarioDoneAsync()
    {
        // The inventory is done when no article with mandatory inventory has an unconfirmed lot.
        // Lots with zero stock are not returned, so they never block.
        var ret = (await GetArticoliConLottiAsync()).Any(x => x.IsInventarioMandatory && !x.IsConfirmed);
        if (ret)
            return false;
        return true;
    }

    public async Task<bool> InitializeAsync()
    {
        try
        {
            // Rows built from this result carry the query's values where nothing is saved yet:
            // ScaricoEffettivo is 0 and GiacenzaAutomezzo is as computed in the SQL. IsConfirmed
            // is left false.
            var data = await GetArticoliConLottiAsync();

            await _context.CreateTableIfNotExists<Inventario>();

            var list = data
                .Where(p => p.Lotti != null)
                .SelectMany(p => p.Lotti.Select(l => new Inventario
                {
                    CodiceArticolo = p.ArtCod,
                    Lotto = l.Lotto ?? "",
                    Scadenza = l.Scadenza,
                    ScaricoEffettivo = l.ScaricoEffettivo,
                    GiacenzaAutomezzo = l.GiacenzaAutomezzo
                }))
                .ToList();

            if (!list.Any())
                return true;

            foreach (var item in list)
            {
                // Only lots with no row for the same article, lot and ScadenzaString are inserted,
                // so repeated calls add no duplicates and leave saved counts and confirmations
                // untouched.
                var existing = await _context.QueryAsync<Inventario>(
                    "SELECT * FROM Inventario WHERE CodiceArticolo = ? AND Lotto = ? AND ScadenzaString = ?",
                    item.CodiceArticolo, item.Lotto, item.ScadenzaString);

                if (!existing.Any())
                {
                    await _context.AddItemAsync(item);
                }
            }

            return true;
        }
        catch (Exception ex)
        {
            // Any failure is logged and reported as false; rows inserted before it stay in the
            // table.
            _logger.LogError(ex, "Error initializing inventory");
            return false;
        }
    }

    /// <summary>
    /// Upserts one lot: it looks up a row by article, lot and expiry string and overwrites it, or
    /// inserts a new row. Exceptions become false and are not logged.
    /// </summary>
    public async Task<bool> SaveAsync(int artCod, InventarioLottoDto lotto)
    {
        try
        {
            await _context.CreateTableIfNotExists<Inventario>();

            var existing = await _context.QueryAsync<Inventario>(
                "SELECT * FROM Inventario WHERE CodiceArticolo = ? AND Lotto = ? AND ScadenzaString = ?",
                artCod, lotto.Lotto, lotto.ScadenzaString);

            var newItem = new Inventario
            {
                CodiceArticolo = artCod,
                Lotto = lotto.Lotto ?? "",
                Scadenza = lotto.Scadenza,
                ScaricoEffettivo = lotto.ScaricoEffettivo,
                GiacenzaAutomezzo = lotto.GiacenzaAutomezzo,
                IsConfirmed = lotto.IsConfirmed
            };

            if (existing.Any())
            {
                // Reusing the first match's Id makes the update replace that row instead of adding
                // one. Every field, IsConfirmed included, is taken from the DTO.
                newItem.Id = existing.First().Id;
                await _context.UpdateItemAsync(newItem);
            }
            else
            {
                await _context.AddItemAsync(newItem);
            }
            return true;
        }
        catch { return false; }
    }

    /// <summary>
    /// Deletes every saved count and seeds the table again, so all lots return to their computed
    /// values with confirmations cleared.
    /// </summary>
    public async Task ResetAsync()
    {
        await _context.CreateTableIfNotExists<Inventario>();
        await _context.ExecuteAsync("DELETE FROM Inventario");
        await InitializeAsync();
    }

    /// <summary>
    /// Produces the print stream with 38 article lines per page. Each page is closed by a "Pagina n
    /// di m" line and the ENDML, FORM and PRINT commands.
    /// </summary>
    public async Task<string> GenerateDocumentAsync()
    {
        var data = await GetArticoliConLottiAsync();

        var sb = new StringBuilder();
        PrintHeader(sb);

        var rows = 0;
        // The page total is the article count divided by 38, rounded up: 80 articles give 2.105,
        // so 3 pages.
        var printRows = Convert.ToDecimal(data.Count) / 38;
        var totPrintRows = Math.Ceiling(printRows);
        var printRow = 1;

        foreach (var articolo in data)
        {
            rows += 1;
            if (rows == 39)
            {
                sb.AppendLine("".PadLeft(62));
                sb.AppendLine($"Pagina {printRow} di {totPrintRows}");
                sb.AppendLine("ENDML");
                sb.AppendLine("FORM");
                sb.AppendLine("PRINT");
                PrintHeader(sb);
                rows = 1;
                printRow++;
            }
            // Descriptions are cut to 30 characters and a null one prints empty, keeping the
            // heading's column widths.
            var descrizione = articolo.ArtDesc?.Length > 30
                ? articolo.ArtDesc[..30]
                : articolo.ArtDesc ?? "";

            var scarico = articolo.Inventario - articolo.ScaricoEffettivo;

            // The code is zero-padded to 4 digits. Each figure is formatted with three decimals,
            // padded to 7 characters, and ",000" is blanked out, so with a comma decimal separator
            // 5 prints as "  5    " while 5.25 stays "  5,250".
            var row = $"{articolo.ArtCod.ToString().PadLeft(4, '0')} {descrizione.PadRight(30, ' ')} {articolo.ArtUmisura} {articolo.Inventario.ToString("##0.000").PadLeft(7, ' ').Replace(",000", "    ")} {articolo.ScaricoEffettivo.ToString("##0.000").PadLeft(7, ' ').Replace(",000", "    ")} {scarico.ToString("##0.000").PadLeft(7, ' ').Replace(",000", "    ")} ";
            sb.AppendLine(row);
        }

        for (var i = rows; i < 39; i++)
        {
            sb.AppendLine("".PadLeft(62));
        }

        sb.AppendLine($"Pagina {printRow} di {totPrintRows}");
        sb.AppendLine("ENDML");
        sb.AppendLine("FORM");
        sb.AppendLine("PRINT");

        return sb.ToString();
    }

    /// <summary>
    /// Writes the fixed printer setup and letterhead, then the agent code, plate, HeadDataGiro
    /// date, current time and DDT number from SharedResources.Agente, followed by a title and the
    /// column headings.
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
        sb.AppendLine("T 7 0 270 0 DORRILOR S.p.A.");
        sb.AppendLine("T 7 0 270 22 Via Roma, 1 - 00000 Paese (XX)");
        sb.AppendLine("T 7 0 270 44 Tel.+39 000 0000000 - Fax +39 000 0000001");
        sb.AppendLine("T 7 0 270 66 www.azienda.example - info@azienda.example");
        sb.AppendLine("T 0 2 270 91 C.F.P.Iva Reg.Impr.00000000000 REA XX n.00000 Cap.Soc.E.000.000 i.v.");
        sb.AppendLine("ML 32");
        sb.AppendLine("TEXT 7 0 52 125");
        sb.AppendLine("AGENTE N. " + SharedResources.Agente.AgeCod + " TARGA N. " + SharedResources.Agente.AgeTarga);
        sb.AppendLine($"{SharedResources.Agente.HeadDataGiro.ToString("dd/MM/yyyy")} {DateTime.Now.ToString("HH:mm")}      DDT XE N. {SharedResources.Agente.AgeBollaXe}");
        sb.AppendLine("I N V E N T A R I O");
        sb.AppendLine("".PadLeft(62, '='));
        sb.AppendLine("COD. DESCRIZIONE                    UM INVENT. SCAR.   AUTOM. ");
    }

    /// <summary>
    /// GetArticoliConLottiAsync, SaveAsync and ResetAsync create the table again before they use
    /// it.
    /// </summary>
    public async Task TruncateAsync()
    {
        await _context.RemoveTable<Inventario>();
    }
}
