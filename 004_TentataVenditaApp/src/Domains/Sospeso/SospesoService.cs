/*
 * Reads Sospeso rows from local SQLite, either alone or joined with Clienti for name and credit
 * fields, and writes them back singly or in bulk. GenerateDocumentIncassiAsync builds a paged
 * printer report from the joined view of every customer: it keeps rows with a non-zero SosIncasso,
 * lists them by document date and number, and ends with totals split by document type and by
 * whether payment fell on the document date. PrintHeader repeats the preamble and agent data on
 * each page.
 */
using System.Text;
using TentataVenditaApp.Data;
using TentataVenditaApp.Shared;
using TentataVenditaApp.Utilities;

namespace TentataVenditaApp.Domains.Sospeso;

public class SospesoService : ISospesoService
{
    private readonly DatabaseContext _context;

    public SospesoService(DatabaseContext context)
    {
        _context = context;
    }

    public async Task<List<Sospeso>> GetAsync()
    {
        return (await _context.GetAllAsync<Sospeso>()).ToList();
    }

    public async Task<List<Sospeso>> GetAsync(string codiceCliente)
    {
        return (await _context.GetFilteredAsync<Sospeso>(x => x.SosCodCli == codiceCliente)).ToList();
    }

    public async Task<List<SospesoViewDto>> GetViewAsync(string codiceCliente)
    {
        // Inner join, so documents without a matching Clienti row are dropped. In SQLite, || with
        // a NULL operand yields NULL, so AnaDesc is null when either name part is null.
        const string query = "SELECT d.*, c.AnaRag1 || ' ' || c.AnaRag2 AS AnaDesc, c.ClGFido, c.ClImpFido FROM Sospeso d JOIN Clienti c ON c.ClCod = d.SosCodCli WHERE d.SosCodCli = $codiceCliente ORDER BY SosDataDoc desc";
        return await _context.QueryAsync<SospesoViewDto>(query, codiceCliente);
    }

    public async Task<List<SospesoViewDto>> GetViewAsync()
    {
        const string query = "SELECT d.*, c.AnaRag1 || ' ' || c.AnaRag2 AS AnaDesc, c.ClGFido, c.ClImpFido FROM Sospeso d JOIN Clienti c ON c.ClCod = d.SosCodCli ORDER BY SosDataDoc desc";
        return await _context.QueryAsync<SospesoViewDto>(query);
    }
    public async Task<Sospeso> GetAsync(string codiceCliente, string numeroDocumento)
    {
        const string query = @"SELECT *
                            FROM Sospeso 
                            WHERE SosCodCli = $codiceCliente and SosNumDoc = $numeroDocumento and SosTipoDoc = 'B'";
        // Returns null when no DDT row matches both the customer and the document number.
        return (await _context.QueryAsync<Sospeso>(query, codiceCliente, numeroDocumento)).FirstOrDefault();

    }
    public async Task<Sospeso> InsertAsync(Sospeso sospeso)
    {
        await _context.AddItemAsync(sospeso);
        return sospeso;
    }

    public async Task<Sospeso> UpdateAsync(Sospeso sospeso)
    {
        await _context.UpdateItemAsync(sospeso);
        return sospeso;
    }

    public async Task<List<Sospeso>> InsertBulkAsync(List<Sospeso> articoli)
    {
        await _context.AddItemsAsync(articoli);
        return articoli;
    }

    public async Task TruncateAsync()
    {
        await _context.RemoveTable<Sospeso>();
    }

    public async Task<string> GenerateDocumentIncassiAsync()
    {
        var vendite = await GetViewAsync();
        // Keeps every row whose SosIncasso is not zero, negative amounts included.
        vendite = vendite.Where(x => x.SosIncasso != 0).ToList();

        var sb = new StringBuilder();
        int count = 0;
        int countPrint = 28;
        // Breaking on count 28 leaves 27 rows per page, so the divisor is countPrint - 1. Example:
        // 60 rows give Math.Ceiling(60 / 27) = 3 pages.
        decimal countPaggine = Math.Ceiling(Convert.ToDecimal(vendite.Count) / (countPrint - 1));
        int currentPage = 1;

        PrintHeader(sb);

        // Reorders the view, which arrives newest first, to ascending date. SosNumDoc is a string,
        // so "10" sorts before "9" on the same date.
        foreach (var vendita in vendite.OrderBy(x => x.SosDataDoc).ThenBy(x => x.SosNumDoc))
        {
            count++;
            // The 28th row of a page closes it and opens a new header. The row itself then counts
            // as 1 on the new page.
            if (count == countPrint)
            {
                sb.AppendLine($"Pagina {currentPage} di {countPaggine}");
                sb.AppendLine("ENDML");
                sb.AppendLine("FORM");
                sb.AppendLine("PRINT");
                currentPage++;
                PrintHeader(sb);
                count = 1;
            }
            // Accents are removed before the name is cut to 30 characters. A null AnaDesc prints
            // as an empty, padded name.
            string anaDescClean = vendita.AnaDesc == null ? null : Utilities.Utilities.RemoveAccentedCharacters(vendita.AnaDesc);
            string anaDescTrim = (anaDescClean?.Length > 30 ? anaDescClean.Substring(0, 30) : anaDescClean) ?? "";
            // The star marks a row paid on its document date, the same test that sorts DDT rows
            // into the totals below.
            string flagOdierno = (vendita.SosDataDoc.Date == vendita.SosDataInc.Date) ? "*" : "";
            sb.AppendLine($"{vendita.SosTipoDoc} {vendita.SosNumDoc.PadRight(7, ' ')} {vendita.SosCodCli} {anaDescTrim.PadRight(30, ' ')} {vendita.SosIncasso.ToString("###,##0.00").PadLeft(13, ' ')}{flagOdierno}");
        }
        sb.AppendLine("".PadLeft(62, '='));
        // Type "D" rows sum into fatture, while type "B" rows split by whether SosDataDoc and
        // SosDataInc share a date. Example: D 100, B same-day 50 and B earlier 30 print 100, 30,
        // 50 and a total of 180.
        var totIncassoFatture = vendite.Where(x => x.SosTipoDoc == "D").Sum(x => x.SosIncasso);
        var totIncassoDDTPrecedenti = vendite.Where(x => (x.SosTipoDoc == "B" && x.SosDataDoc.Date != x.SosDataInc.Date)).Sum(x => x.SosIncasso);
        var totIncassoDDTOdierni = vendite.Where(x => (x.SosTipoDoc == "B" && x.SosDataDoc.Date == x.SosDataInc.Date)).Sum(x => x.SosIncasso);
        // The grand total adds every kept row, so rows of any other type count here but in none of
        // the three lines above.
        var totIncassi = vendite.Sum(x => x.SosIncasso);
        sb.AppendLine($"{"TOTALE INCASSI FATTURE ".PadRight(46, '_')}{totIncassoFatture.ToString("###,##0.00").PadLeft(14, '_')}");
        sb.AppendLine($"{"TOTALE INCASSI DDT PRECEDENTI ".PadRight(46, '_')}{totIncassoDDTPrecedenti.ToString("###,##0.00").PadLeft(14, '_')}");
        sb.AppendLine($"{"TOTALE INCASSI DDT ODIERNI ".PadRight(46, '_')}{totIncassoDDTOdierni.ToString("###,##0.00").PadLeft(14, '_')}");
        sb.AppendLine($"{"TOTALE INCASSI ".PadRight(46, '_')}{totIncassi.ToString("###,##0.00").PadLeft(14, '_')}");
        sb.AppendLine(string.Empty);
        sb.AppendLine($"Pagina {currentPage} di {countPaggine}");
        sb.AppendLine("ENDML");
        sb.AppendLine("FORM");
        sb.AppendLine("PRINT");
        return sb.ToString();
    }
    /// <summary>
    /// Writes the same printer preamble and letterhead as the deposit-order printout, with this
    /// report's title and column heading. It runs once at the start and again at each page break.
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
        sb.AppendLine($"AGENTE N. {SharedResources.Agente.AgeCod}             TARGA N. {SharedResources.Agente.AgeTarga}");
        sb.AppendLine($"{SharedResources.Agente.HeadDataGiro.ToString("dd/MM/yyyy")} {DateTime.Now.ToString("HH:mm")}      DDT XE N. {SharedResources.Agente.AgeBollaXe}");
        sb.AppendLine("I N C A S S I   -   R I M B O R S I");
        sb.AppendLine("".PadLeft(62, '='));
        sb.AppendLine("T.N.DOC.  CLIENTE                                     IMPORTO");
    }
}
