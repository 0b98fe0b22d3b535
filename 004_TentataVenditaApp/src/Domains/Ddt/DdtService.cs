/*
 * Stores Ddt documents and their DdtRow lines in the local database and renders them as printer
 * command text. UpsertAsync and DeleteAsync work by document number (BolNum): they clear the
 * linked stock movements, sospeso entries and incasso entries, and UpsertAsync then writes fresh
 * rows and one stock movement per row. GenerateDocumentAsync chains GetDocument for a main
 * document, its return document and any others, and each one is built from PrintHeader, a row body
 * and a totals footer. GenerateDocumentDocumentiEmessiAsync prints a paged summary of finalised
 * documents using the second PrintHeader overload. Header data about the agent comes from
 * SharedResources.Agente.
 */
using System.Text;
using TentataVenditaApp.Data;
using TentataVenditaApp.Domains.Magazzino;
using TentataVenditaApp.Shared;
using TentataVenditaApp.Utilities;

namespace TentataVenditaApp.Domains.Ddt;

public class DdtService(DatabaseContext context, Clienti.IClienteService clienteService,
   Domains.GruppiClienti.IGruppoClienteService gruppoClienteService,
   Sospeso.ISospesoService sospesoService, Incasso.IIncassoService incassoService) : IDdtService
{
    private readonly DatabaseContext _context = context;
    private readonly Clienti.IClienteService _clienteService = clienteService;
    private readonly GruppiClienti.IGruppoClienteService _gruppoClienteService = gruppoClienteService;
    private readonly Sospeso.ISospesoService _sospesoService = sospesoService;
    private readonly Incasso.IIncassoService _incassoService = incassoService;
    public async Task<Ddt?> GetAsync(int rif)
    {
        // Looks a document up by BolRif. It returns null when nothing matches and the first record
        // when several match.
        return (await _context.GetFilteredAsync<Ddt>(x => x.BolRif == rif)).FirstOrDefault();
    }
    public async Task<List<Ddt>> GetAllAsync()
    {
        return (await _context.GetAllAsync<Ddt>()).ToList();
    }

    public async Task<List<DdtRow>> GetAllRowsAsync()
    {
        return (await _context.GetAllAsync<DdtRow>()).ToList();
    }

    /// <summary>
    /// Builds the list view with one raw SQL query. Left joins add the delivery client's name, the
    /// type 'B' sospeso entry and the non-deleted 'DDT' incasso for the same BolNum, so a document
    /// without them still appears with null joined columns. inPark selects temporary (true) or
    /// finalised (false) documents. Deleted documents are excluded and the highest BolNum comes
    /// first.
    /// </summary>
    public async Task<List<DdtClienteDto>> GetAllViewAsync(bool inPark = false)
    {
        var sql = @"SELECT d.*, c.AnaRag1 || ' ' || c.AnaRag2 AS AnaDesc, s.SosIncasso, s.SosTotDoc, s.SosTotAcc, i.IncassoImporto FROM Ddt d
LEFT JOIN Clienti c ON c.ClCod = d.BolCliCons
LEFT JOIN Incasso i ON i.NumeroDocumento = d.BolNum and i.TipoDocumento = 'DDT' and i.IsDeleted = false
LEFT JOIN Sospeso s ON s.SosNumDoc = d.BolNum and s.SosTipoDoc = 'B'
WHERE BolDeleted = false AND IsTemporary = $inPark ORDER BY BolNum desc";
        var res = await _context.QueryAsync<DdtClienteDto>(sql, inPark);

        foreach (var item in res)
        {
            // A missing or blank name, for example when no Clienti row matches BolCliCons, is
            // shown as "Cliente nuovo".
            if (string.IsNullOrWhiteSpace(item.AnaDesc))
            {
                item.AnaDesc = "Cliente nuovo";
            }
        }
        return res;
    }

    public async Task<Ddt?> GetLastAsync()
    {
        // Takes the last record in whatever order GetAllAsync returns them; no explicit sort is
        // applied.
        return (await _context.GetAllAsync<Ddt>()).LastOrDefault();
    }

    public async Task<Ddt> UpsertAsync(Ddt ddt, List<DdtRow> rows)
    {
        // A BolRif of 0 marks a document that is not stored yet, so it is inserted. Any other
        // value updates the existing record.
        if (ddt.BolRif == 0)
            await _context.AddItemAsync(ddt);
        else
            await _context.UpdateItemAsync(ddt);

        // Rows are bound to the document after the insert or update, so they use whatever BolRif
        // the document holds at that point. CorId joins the key and the progressive number: BolRif
        // 15 with CorProg 3 gives "15-3".
        foreach (var row in rows)
        {
            row.CorRif = ddt.BolRif;
            row.CorId = $"{row.CorRif}-{row.CorProg}";
        }
        // The existing rows and every record linked to this BolNum are cleared first. Saving the
        // same document again therefore replaces its rows and stock movements instead of
        // duplicating them. Sospeso and incasso entries are removed here and this method does not
        // recreate them.
        await _context.ExecuteAsync("DELETE from DdtRow where CorRif=$rif", ddt.BolRif);
        await DeleteMovimentiMagazzino(ddt.BolNum);
        await DeleteSospeso(ddt.BolNum.ToString());
        await DeleteIncasso(ddt.BolNum);

        await _context.AddItemsAsync(rows);

        var movimenti = new List<MovimentoMagazzino>();
        foreach (var row in rows)
        {
            // Each row becomes one stock movement holding the net change: delivered and free goods
            // leave stock and returns come back. For 5 delivered, 1 free and 2 returned, Quantita
            // is -5 - 1 + 2 = -4.
            var movimento = new MovimentoMagazzino
            {
                CodiceArticolo = row.CorCodArt,
                Quantita = -row.CorQuaCon - row.CorQuaOmaggio + row.CorQuaReso,
                NumeroDocumento = ddt.BolNum,
                Data = ddt.BolData,
                TipoDocumento = TipoDocumento.Ddt,
                Lotto = row.CorLotto,
                Scadenza = row.CorScadenza
            };
            movimenti.Add(movimento);
        }
        await _context.AddItemsAsync(movimenti);
        return ddt;
    }

    private async Task DeleteMovimentiMagazzino(int numeroDocumento)
    {
        // The delete matches both number and type, so movements of other document types that share
        // the same number are kept.
        await _context.ExecuteAsync("DELETE from MovimentiMagazzino where NumeroDocumento=$numDoc and TipoDocumento=$tipoDoc", numeroDocumento, TipoDocumento.Ddt);
    }

    private async Task DeleteSospeso(string numeroDocumento)
    {
        // The sospeso number column is compared as text, which is why callers convert BolNum to a
        // string. The 'B' condition limits the delete to entries of this document kind.
        await _context.ExecuteAsync("DELETE from Sospeso where SosNumDoc=$numDoc and SosTipoDoc = 'B'", numeroDocumento);
    }

    private async Task DeleteIncasso(int numeroDocumento)
    {
        // Goes through the incasso service instead of raw SQL. Only the single entry it returns is
        // deleted, and nothing happens when none exists.
        var ob = await _incassoService.GetByTipoAndNumeroDocumentoAsync("DDT", numeroDocumento);
        if (ob != null)
        {
            await _incassoService.DeleteAsync(ob.IncassoId);
        }
    }

    /// <summary>
    /// Stamps the print time and increments BolPrintCount on the document. When ddtRifReso is
    /// non-zero it does the same first for the return document. Both documents are expected to
    /// exist, and a missing one fails at the null-forgiving access.
    /// </summary>
    public async Task<Ddt> SetPrintedAsync(int rif, int ddtRifReso = 0)
    {
        if (ddtRifReso != 0)
        {
            var ddtReso = await GetAsync(ddtRifReso);
            ddtReso!.BolPrinted = true;
            ddtReso.BolPrintedDate = DateTime.Now;
            ddtReso.BolPrintCount++;
            await _context.UpdateItemAsync(ddtReso);
        }

        var ddt = await GetAsync(rif);
        ddt!.BolPrinted = true;
        ddt.BolPrintedDate = DateTime.Now;
        ddt.BolPrintCount++;
        await _context.UpdateItemAsync(ddt);

        return ddt;
    }

    public async Task TruncateAsync()
    {
        // Drops both tables. Stock movements, sospeso and incasso records are left untouched.
        await _context.RemoveTable<Ddt>();
        await _context.RemoveTable<DdtRow>();
    }

    public async Task DeleteAsync(int rif)
    {
        var ddt = await GetAsync(rif);
        // This is a soft delete: the record stays, but BolDeleted hides it from GetAllViewAsync.
        // The linked stock movements, sospeso and incasso entries, by contrast, are removed
        // outright.
        ddt!.BolDeleted = true;
        await _context.UpdateItemAsync(ddt);

        await DeleteMovimentiMagazzino(ddt.BolNum);
        await DeleteSospeso(ddt.BolNum.ToString());
        await DeleteIncasso(ddt.BolNum);
    }

    public async Task<List<DdtRow>> GetRowsAsync(int rif)
    {
        return (await _context.GetFilteredAsync<DdtRow>(x => x.CorRif == rif)).ToList();
    }

    /// <summary>
    /// Concatenates the printer text of the main document, then its return document when ddtRifReso
    /// is non-zero, then each entry of ddtPagamentiDiversi in list order. A document without rows
    /// adds nothing.
    /// </summary>
    public async Task<string> GenerateDocumentAsync(int ddtRif, int ddtRifReso, List<int> ddtPagamentiDiversi)
    {
        var str = await GetDocument(ddtRif);
        StringBuilder strAll = new();
        if (str.Length > 0)
            strAll.Append(str);
        if (ddtRifReso != 0)
        {
            var str_reso = await GetDocument(ddtRifReso);
            if (str_reso.Length > 0)
                strAll.Append(str_reso);
        }

        foreach (var ddtRifDp in ddtPagamentiDiversi)
        {
            var str_pd = await GetDocument(ddtRifDp);
            if (str_pd.Length > 0)
                strAll.Append(str_pd);
        }

        return strAll.ToString();
    }

    /// <summary>
    /// Builds the complete print job for one document. The billing client is reached through the
    /// delivery client's ClCliFatt and the customer group through ClGrCanale, and all three are
    /// expected to exist. Returns an empty string when the document has no rows.
    /// </summary>
    private async Task<string> GetDocument(int ddtRif)
    {
        var ddt = await GetAsync(ddtRif);
        var clienteCons = await _clienteService.GetAsync(ddt!.BolCliCons);
        var clienteFatt = await _clienteService.GetAsync(clienteCons!.ClCliFatt);
        var gruppoCliente = await _gruppoClienteService.GetAsync(clienteCons.ClGrCanale);

        var rows = await GetRowsAsync(ddt.BolRif);
        if (rows == null || !rows.Any() || rows.Count == 0)
            return string.Empty;

        var sb = new StringBuilder();

        // duplico omaggi
        var toAdd = new List<DdtRow>();
        foreach (var item in rows)
        {
            // A row with both delivered and free quantities is split in two. The clone is taken
            // before zeroing, so with 10 delivered and 2 free the original keeps 10 delivered and
            // 0 free, while the clone has 0 delivered and 2 free. Both keep the same CorProg.
            if (item.CorQuaOmaggio > 0 && item.CorQuaCon > 0)
            {
                var row_con = Utilities.Utilities.Clone(item);
                item.CorQuaOmaggio = 0;
                row_con.CorQuaCon = 0;
                toAdd.Add(row_con);
            }
        }
        rows.AddRange(toAdd);


        int rowNum = 0;
        // The total on every page number is the row count, including split rows, divided by 11 and
        // rounded up: 12 rows give 2.
        decimal numPag = Math.Ceiling(Convert.ToDecimal(rows.Count) / 11);
        int pageCurrent = 1;

        PrintHeader(sb, ddt, pageCurrent, numPag, clienteCons, clienteFatt);

        int y = 510;
        // Sorting by CorProg and then CorQuaOmaggio prints the delivered half of a split row (free
        // quantity 0) before its free half.
        foreach (var item in rows.OrderBy(x => x.CorProg).ThenBy(x => x.CorQuaOmaggio))
        {
            rowNum++;
            if (rowNum >= 23)
            {
                // stampa numero pagina
                sb.AppendLine("ML 32");
                sb.AppendLine($"TEXT 7 0 56 1515");
                sb.AppendLine($"Pagina {pageCurrent} di {numPag}");
                sb.AppendLine("ENDML");

                sb.AppendLine($"FORM");
                sb.AppendLine($"PRINT");

                pageCurrent++;
                PrintHeader(sb, ddt, pageCurrent, numPag, clienteCons, clienteFatt);
                rowNum = 1;
            }

            // When several quantities are set, the last matching branch wins, so a return quantity
            // replaces the others on the quantity line.
            decimal quantita = Convert.ToDecimal(0);
            // CONSEGNA
            if (item.CorQuaCon > 0)
            {
                quantita = item.CorQuaCon;
                sb.AppendLine("ML 32");
                sb.AppendLine($"TEXT 7 0 57 {y + (rowNum * 30)}");
                // The leading letter (N, E or R) matches the legend printed in the header. The
                // article code is zero-padded to five digits, so 42 becomes 00042.
                sb.AppendLine($"N {item.CorCodArt.ToString().PadLeft(5, '0')} {item.CorDesc}");
                sb.AppendLine("ENDML");
            }
            // OMAGGIO
            if (item.CorQuaOmaggio > 0)
            {
                quantita = item.CorQuaOmaggio;
                sb.AppendLine("ML 32");
                sb.AppendLine($"TEXT 7 0 57 {y + (rowNum * 30)}");
                sb.AppendLine($"E {item.CorCodArt.ToString().PadLeft(5, '0')} {item.CorDesc}");
                sb.AppendLine("ENDML");
            }
            // RESO
            if (item.CorQuaReso > 0)
            {
                quantita = item.CorQuaReso;
                sb.AppendLine("ML 32");
                sb.AppendLine($"TEXT 7 0 57 {y + (rowNum * 30)}");
                sb.AppendLine($"R {item.CorCodArt.ToString().PadLeft(5, '0')} {item.CorDesc}");
                sb.AppendLine("ENDML");
            }

            sb.AppendLine("ML 32");
            sb.AppendLine($"TEXT 7 0 593 {y + (rowNum * 30)}");
            // Prices are printed only when the group has GrcPagaDopo unset and the client has
            // ClValBol set. Otherwise only the VAT percentage appears, padded to keep its column.
            if (!gruppoCliente!.GrcPagaDopo && clienteCons.ClValBol)
                sb.AppendLine($"{item.CorPrezzo.ToString("#,##0.00000").PadLeft(9, ' ')}     {item.CorPercIva.ToString().PadLeft(2, ' ')}");
            else
                sb.AppendLine($"              {item.CorPercIva.ToString().PadLeft(2, ' ')}");
            sb.AppendLine("ENDML");
            rowNum++; // esiste la riga per i kg
            sb.AppendLine("ML 32");
            sb.AppendLine($"TEXT 7 0 57 {y + (rowNum * 30)}");
            // Formatting follows the current culture. Where the decimal separator is a comma, a
            // whole quantity such as 3 becomes "3,000" and the Replace blanks the decimals. A null
            // expiry leaves nothing after "SC:".
            sb.AppendLine($"{quantita.ToString("#,##0.000").PadLeft(9, ' ').Replace(",000", "    ")} {item.CorLotto.PadLeft(6, ' ')} SC: {item.CorScadenza?.ToString("dd/MM/yy")}");
            sb.AppendLine("ENDML");

            sb.AppendLine("ML 32");
            sb.AppendLine($"TEXT 7 0 520 {y + (rowNum * 30)}");
            string sconto = string.Empty;
            // A zero discount leaves the discount column blank instead of printing 0.00.
            if (item.CorSconto1 != 0)
                sconto = item.CorSconto1.ToString("#0.00");
            sb.AppendLine($"{item.CorUMisura}     {sconto}");
            sb.AppendLine("ENDML");

            //stampa diciutura
            if (!string.IsNullOrWhiteSpace(item.CorDicitura))
            {
                // A note takes its own extra line, and that line counts toward the 23-step page
                // limit.
                rowNum++;
                sb.AppendLine("ML 32");
                sb.AppendLine($"TEXT 7 0 57 {y + (rowNum * 30)}");
                sb.AppendLine($"{item.CorDicitura}");
                sb.AppendLine("ENDML");
            }
        }

        // PIE' DI PAGINA
        var incasso = await _incassoService.GetByTipoAndNumeroDocumentoAsync("DDT", ddt.BolNum);
        decimal _totaleDdt = ddt.BolTotale;
        decimal _sospesoAttuale = ddt.SospesoPrecFattura;
        decimal _sospesoPrecDdt = ddt.SospesoPrecDdt;

        // The available amount is the document total plus both earlier outstanding amounts; the
        // remainder subtracts the payment. For 100 + 20 + 30 with a payment of 50, _disponibile is
        // 150 and _residuo is 100. With no incasso record, the payment counts as 0 in the
        // remainder and its cell prints empty.
        decimal _disponibile = _totaleDdt + _sospesoAttuale + _sospesoPrecDdt;
        decimal? _acconti = incasso?.IncassoImporto;
        decimal _residuo = _disponibile - (_acconti ?? 0);

        // azzero i valori
        if (gruppoCliente!.GrcPagaDopo || !clienteCons.ClValBol)
        {
            _totaleDdt =
            _sospesoAttuale =
            _sospesoPrecDdt =
            _disponibile =
            _residuo = 0;
            _acconti = 0;
        }

        sb.AppendLine("ML 32");
        sb.AppendLine($"TEXT 7 0 56 1320");
        sb.AppendLine($"{_totaleDdt.ToString("#,##0.00").PadLeft(13, ' ')}         {_sospesoAttuale.ToString("#,##0.00").PadLeft(13, ' ')}           {_sospesoPrecDdt.ToString("#,##0.00").PadLeft(13, ' ')}");
        sb.AppendLine("");
        sb.AppendLine($"{_disponibile.ToString("#,##0.00").PadLeft(13, ' ')}         {_acconti?.ToString("#,##0.00").PadLeft(13, ' ')}           {_residuo.ToString("#,##0.00").PadLeft(13, ' ')}");
        sb.AppendLine("ENDML");

        // stampa numero pagina
        sb.AppendLine("ML 32");
        sb.AppendLine($"TEXT 7 0 56 1515");
        sb.AppendLine($"Pagina {pageCurrent} di {numPag}");
        sb.AppendLine("ENDML");

        sb.AppendLine($"FORM");
        sb.AppendLine($"PRINT");

        return sb.ToString();
    }

    private static void PrintHeader(StringBuilder sb, Ddt ddt, int pageCurrent, decimal pageTotal, Clienti.Cliente clienteCons, Clienti.Cliente clienteFat)
    {
        // The header and barcode use the stored print time when it is set, otherwise the current
        // time.
        DateTime DataOra = ddt.BolPrintedDate ?? DateTime.Now;
        string intestazione = @"! 0 200 200 1580 1
CONTRAST 0
SPEED 5
PAGE-WIDTH 824
BAR-SENSE
;// PAGE 0000000008241580
BOX 52 200 793 1509 1
LINE 247 1288 247 1421 1
LINE 52 1421 792 1421 1
LINE 53 1355 793 1355 1
LINE 515 1287 515 1421 1
LINE 423 1421 423 1509 1
LINE 53 337 792 337 1
LINE 53 473 792 473 1
LINE 53 535 793 535 1
LINE 53 1287 792 1287 1
LINE 324 201 324 475 1
PCX 53 0 !<logo.pcx
PCX 682 113 !<logo_1.pcx
T90 7 0 25 1284 Documento di trasporto beni ceduti col sistema di tentata vendita (DPR 472/96 del 14/08/96)
T90 7 0 325 454 Consegna
T 7 0 270 0 DORRILOR S.p.A.
T 7 0 270 22 Via Esempio, 1 - 00000 Cittadina (XX)
T 7 0 270 44 Tel.+39 000 0000000 - Fax +39 000 0000001
T 7 0 270 66 www.azienda.example - info@azienda.example
T 0 2 270 91 C.F.P.Iva Reg.Impr.00000000000 REA XX n.00000 Cap.Soc.E.000.000 i.v.
T 7 0 58 206 D.D.T
T90 7 0 325 322 Destinat.
T 7 0 58 344 Giro n. / Targa
T 7 0 56 480 C.* / Cod.art. / Descrizione beni
T 7 0 593 480 Prezzo
T 7 0 722 481 Iva
T 7 0 56 505 Quantita'
T 7 0 514 506 U.M.
T 7 0 580 506 Sconto %
T 7 0 690 506 Sconto %
T 7 0 252 1289 Sospeso prec. fattura
T90 0 2 794 1286 Legenda*: N=vendita E=sconto natura S=omaggio R=reso Z=reso non conforme A=sostituzione
T 7 0 56 1289 Totale D.D.T.
T 7 0 518 1289 Sospeso prec. D.D.T.
T 7 0 54 1357 Totale dovuto
T 7 0 250 1357 Acconto
T 7 0 518 1357 Sospeso attuale
T 7 0 57 1426 Firma operatore
T 7 0 426 1426 Firma destinatario
T 0 2 57 1229 Assolve agli obblighi di cui all'art. 62, comma 1, D.L. 24/1/12 - Legge 27 - 24/3/12
T 0 2 57 1259 Durata del contratto $DataOra$ condizione di pag. $PagDesc$
T90 0 2 796 360 A.S.L. N. 2 SAVONESE
T 0 0 601 1512 CONTRIBUTO CONAI ASSOLTO
";

        sb.AppendLine(intestazione);


        // Inizio stampa del codice a barre nella zona del layout in cui è previsto (CODE 128 - HEIGHT 140)

        StringBuilder theCode = new();
        // The barcode data is BolNum padded to six digits, the document date as ddMMyy, the time
        // as HHmm, the agent code padded to two digits, then the current page and page total.
        // BolNum 42 starts the data with 000042.
        theCode.Append(@"B 128 2 0 50 82 140 B");
        theCode.Append(ddt.BolNum.ToString().PadLeft(6, '0'));
        theCode.Append(ddt.BolData.ToString("ddMMyy"));
        theCode.Append(DataOra.ToString("HHmm"));
        theCode.Append(SharedResources.Agente.AgeCod.ToString().PadLeft(2, '0')); // age_cod 
        theCode.Append(pageCurrent.ToString());
        theCode.Append(pageTotal.ToString());
        sb.AppendLine($@"{theCode.ToString()}");

        // Stampa dei destinatari
        sb.AppendLine("ML 32");
        sb.AppendLine("TEXT 7 0 65 348");
        sb.AppendLine($@"");
        sb.AppendLine($@"{SharedResources.Agente.AgeCod} {SharedResources.Agente.AgeTarga}");
        sb.AppendLine($@"XE {SharedResources.Agente.AgeBollaXe}");
        sb.AppendLine($@"");
        sb.AppendLine("ENDML");

        // Stampa numero DDT
        sb.AppendLine("ML 32");
        sb.AppendLine("TEXT 7 0 65 227");
        sb.AppendLine($@"");

        string cnt = string.Empty;
        // The count appears only from the second print on, shown as the count plus one: a
        // BolPrintCount of 1 prints "(2)", and 0 adds nothing.
        if (ddt.BolPrintCount > 0)
        {
            cnt = $"({ddt.BolPrintCount + 1})";
        }
        sb.AppendLine($@"{ddt.BolNum.ToString().PadLeft(6, '0')} {cnt}");
        sb.AppendLine($@"{ddt.BolData.ToString("dd/MM/yyyy")} {DataOra.ToString("HH:mm")}");
        sb.AppendLine("ENDML");

        // Stampa fatturazione

        sb.AppendLine("ML 32");
        sb.AppendLine("TEXT 7 0 360 207");
        sb.AppendLine($@"{clienteFat.ClCod} {clienteFat.AnaRag1}");
        sb.AppendLine($@"{clienteFat.AnaRag2}");
        sb.AppendLine($@"{clienteFat.AnaIndirizzo}");
        string pro = string.Empty;
        // The province is bracketed only when present, so a blank province leaves no empty
        // parentheses.
        if (!string.IsNullOrWhiteSpace(clienteFat.AnaProv))
            pro = "(" + clienteFat.AnaProv + ")";
        sb.AppendLine($@"{clienteFat.AnaCap} {clienteFat.AnaCitta} {pro}");
        sb.AppendLine("ENDML");

        // Stampa consegna
        sb.AppendLine("ML 32");
        sb.AppendLine("TEXT 7 0 360 344");
        sb.AppendLine($@"{clienteCons.ClCod} {clienteCons.AnaRag1}");
        sb.AppendLine($@"{clienteCons.AnaRag2}");
        sb.AppendLine($@"{clienteCons.AnaIndirizzo}");
        pro = string.Empty;
        if (!string.IsNullOrWhiteSpace(clienteCons.AnaProv))
            pro = "(" + clienteCons.AnaProv + ")";
        sb.AppendLine($@"{clienteCons.AnaCap} {clienteCons.AnaCitta} {pro}");
        sb.AppendLine("ENDML");
    }

    public async Task CreateTableAsync()
    {
        // Creates each table only when it is missing, so repeated calls leave existing data in
        // place.
        await _context.CreateTableIfNotExists<Ddt>();
        await _context.CreateTableIfNotExists<DdtRow>();
    }

    public async Task<string> GenerateDocumentDocumentiEmessiAsync()
    {
        var lista = await GetAllViewAsync();
        var sb = new StringBuilder();
        int rowNum = 0;
        // The 18th row opens a new page as its row 1, so a page holds 17 documents and 18
        // documents give 2 pages.
        int rowPerPage = 18;
        // With 17 documents per page, 35 documents give ceil(35/17) = 3 pages.
        decimal numPag = Math.Ceiling(Convert.ToDecimal(lista.Count) / (rowPerPage - 1));
        int pageCurrent = 1;
        string title = "D O C U M E N T I   E M E S S I";
        string header = "N.DOC  CLIENTE                    TOTALE   INCASSO   SOSPESO";
        // The list header leaves an ML block open. The page break and the final lines close it
        // with ENDML, so each document line below is text inside that block.
        PrintHeader(sb, title, header);

        decimal totaleDoc = Convert.ToDecimal(0);
        decimal totaleInc = Convert.ToDecimal(0);
        decimal totaleSos = Convert.ToDecimal(0);


        foreach (var item in lista.OrderBy(x => x.BolNum))
        {
            rowNum++;
            if (rowNum == rowPerPage)
            {
                sb.AppendLine("ENDML");
                // stampa numero pagina
                sb.AppendLine("ML 32");
                sb.AppendLine($"TEXT 7 0 56 1515");
                sb.AppendLine($"Pagina {pageCurrent} di {numPag}");
                sb.AppendLine("ENDML");

                sb.AppendLine($"FORM");
                sb.AppendLine($"PRINT");

                pageCurrent++;
                PrintHeader(sb, title, header);
                rowNum = 1;
            }

            // Client names are cut to 17 characters and later padded to 17, so the amount columns
            // start at the same position whenever BolNum and BolCliCons keep the same width.
            var desc = item.AnaDesc ?? string.Empty;
            if (desc?.Length > 17)
                desc = desc[..17];

            // The running totals cover every page and feed the closing TOTALE line.
            var sosp = item.SospesoImporto;
            totaleDoc += item.BolTotale;
            totaleInc += item.IncassoImporto;
            totaleSos += sosp;

            // An asterisk marks a document with BolForzatura set, and the legend line printed
            // after the totals explains it.
            sb.AppendLine($"{item.BolNum} {item.BolCliCons} {desc!.PadRight(17, ' ')} {item.BolTotale.ToString("#,##0.00").PadLeft(9, ' ')} {item.IncassoImporto.ToString("#,##0.00").PadLeft(9, ' ')} {sosp.ToString("#,##0.00").PadLeft(9, ' ')} {(item.BolForzatura ? "*" : "")}");
        }

        sb.AppendLine("".PadLeft(62, '='));
        sb.AppendLine($"{"TOTALE".PadRight(31, ' ')}{totaleDoc.ToString("#,##0.00").PadLeft(9, ' ')} {totaleInc.ToString("#,##0.00").PadLeft(9, ' ')} {totaleSos.ToString("#,##0.00").PadLeft(9, ' ')}");

        // stampa numero pagina
        sb.AppendLine(string.Empty);
        sb.AppendLine("* documento forzato");
        sb.AppendLine($"Pagina {pageCurrent} di {numPag}");
        sb.AppendLine("ENDML");

        sb.AppendLine($"FORM");
        sb.AppendLine($"PRINT");
        return sb.ToString();
    }

    /// <summary>
    /// Builds the header for list reports. Unlike the document header, it has no form lines or
    /// barcode. It prints AgeCod, AgeTarga, and HeadDataGiro with the current time, then the title
    /// under a 62-character rule. The column header is added only when non-blank, and the ML block
    /// is left open for the caller to close.
    /// </summary>
    private static void PrintHeader(StringBuilder sb, string title, string header)
    {
        string intestazione = """
! 0 200 200 1580 1
JOURNAL
CONTRAST 0
SPEED 5
PAGE-WIDTH 824
BAR-SENSE
PCX 53 0 !<logo.pcx
PCX 682 113 !<logo_1.pcx
T 7 0 270 0 DORRILOR S.p.A.
T 7 0 270 22 Via Esempio, 1 - 00000 Cittadina (XX)
T 7 0 270 44 Tel.+39 000 0000000 - Fax +39 000 0000001
T 7 0 270 66 www.azienda.example - info@azienda.example
T 0 2 270 91 C.F.P.Iva Reg.Impr.00000000000 REA XX n.00000 Cap.Soc.E.000.000 i.v.
""";
        sb.AppendLine(intestazione);

        var codice = "ML 32" + Environment.NewLine +
  "TEXT 7 0 52 125" + Environment.NewLine +
  $"AGENTE N. {SharedResources.Agente.AgeCod}             TARGA N. {SharedResources.Agente.AgeTarga}" + Environment.NewLine +
  $"{SharedResources.Agente.HeadDataGiro.ToString("dd/MM/yyyy")} {DateTime.Now.ToString("HH:mm")}      DDT XE N. {SharedResources.Agente.AgeBollaXe}" + Environment.NewLine +
 title + Environment.NewLine +
"".PadLeft(62, '=') + Environment.NewLine;
        if (!string.IsNullOrWhiteSpace(header))
            codice += header + Environment.NewLine;


        sb.Append(codice);
    }
}
