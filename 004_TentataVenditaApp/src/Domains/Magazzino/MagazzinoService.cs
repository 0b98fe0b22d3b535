/*
 * Reads and writes warehouse movement rows through the injected DatabaseContext and turns them
 * into text for a line printer. The query methods group movements either by article or by article,
 * lot and expiry string. Stock is the signed sum of Quantita, and positive movements of
 * TipoDocumento 1 are counted separately as Reso. The print methods call those queries and sort
 * the rows in memory. They then split the lines into fixed-height pages, each opened by a header
 * helper and closed by a page counter and the ENDML, FORM and PRINT commands. Every header reads
 * agent data from SharedResources.Agente, so that must be populated before any print method runs.
 */
using DevExpress.Maui.DataGrid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using TentataVenditaApp.Data;
using TentataVenditaApp.Domains.Magazzino.Dto;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Domains.Magazzino
{
    public class MagazzinoService : IMagazzinoService
    {
        /// <summary>
        /// Injected store used by every data method; the print methods reach it only through this
        /// class's own query methods.
        /// </summary>
        private readonly DatabaseContext _context;
        public MagazzinoService(DatabaseContext context)
        {
            _context = context;
        }
        /// <summary>
        /// Copies whatever sequence the context returns into a List, with no filtering or ordering.
        /// </summary>
        public async Task<List<MovimentoMagazzino>> GetAllAsync()
        {
            return (await _context.GetAllAsync<MovimentoMagazzino>()).ToList();
        }

        /// <summary>
        /// One row per article that has movements; the inner join drops movements whose code has no
        /// Articoli row. Giacenza sums all signed quantities, while Reso sums only positive type-1
        /// quantities. For example, +10, -3 and a type-1 +2 give Giacenza 9 and Reso 2.
        /// </summary>
        public async Task<List<ArticoloGiacenzaDto>> GetGiacenzaArticoliAsync()
        {
            string query = @"SELECT m.CodiceArticolo as ArtCod,
                                a.ArtDesc,
                                a.ArtUmisura,
                                a.ArtSiglaSconto,
                                a.ArtInventario,
                                sum(m.Quantita) as Giacenza,
                                SUM(CASE 
								    WHEN m.Quantita > 0 AND m.TipoDocumento = 1 THEN m.Quantita 
								    ELSE 0 
                                END) as Reso
                            FROM MovimentiMagazzino m
                            JOIN Articoli a
                            ON m.CodiceArticolo = a.ArtCod
                            GROUP BY a.ArtSiglaSconto, m.CodiceArticolo, a.ArtDesc, a.ArtInventario";

            return await _context.QueryAsync<ArticoloGiacenzaDto>(query);
        }

        /// <summary>
        /// Same aggregation as GetGiacenzaArticoliAsync, limited by WHERE to one article code, so
        /// the query yields at most one group.
        /// </summary>
        public async Task<ArticoloGiacenzaDto> GetGiacenzaArticoloAsync(int artCod)
        {
            string query = @"SELECT m.CodiceArticolo as ArtCod,
                                a.ArtDesc,
                                a.ArtUmisura,
                                a.ArtSiglaSconto,
                                a.ArtInventario,
                                sum(m.Quantita) as Giacenza,
                                SUM(CASE 
                                    WHEN m.Quantita > 0 AND m.TipoDocumento = 1 THEN m.Quantita 
                                    ELSE 0 
                                END) as Reso
                            FROM MovimentiMagazzino m
                            JOIN Articoli a
                            ON m.CodiceArticolo = a.ArtCod
                            WHERE m.CodiceArticolo = $artCod
                            GROUP BY a.ArtSiglaSconto, m.CodiceArticolo, a.ArtDesc, a.ArtInventario";

            // artCod is handed to the context as the value for $artCod. When the article has no
            // movements, FirstOrDefault returns the DTO type's default.
            return (await _context.QueryAsync<ArticoloGiacenzaDto>(query, artCod)).FirstOrDefault();
        }

        /// <summary>
        /// Only positive type-1 movements are read here, so the Giacenza column holds the
        /// per-article total of those movements, not the stock. For example, type-1 rows of +2 and
        /// +5 for one article give 7.
        /// </summary>
        public async Task<List<ArticoloGiacenzaDto>> GetResiArticoliAsync()
        {
            string query = @"SELECT m.CodiceArticolo as ArtCod,
                                a.ArtDesc,
                                a.ArtUmisura,
                                a.ArtInventario,
                                sum(m.Quantita) as Giacenza
                            FROM MovimentiMagazzino m
                            JOIN Articoli a
                            ON m.CodiceArticolo = a.ArtCod
                            WHERE m.Quantita>0 AND m.TipoDocumento = 1
                            GROUP BY m.CodiceArticolo, a.ArtDesc";

            return await _context.QueryAsync<ArticoloGiacenzaDto>(query);
        }

        /// <summary>
        /// Sums only the movements of the given document type per article. The enum value is bound
        /// to $tipoDocumento.
        /// </summary>
        public async Task<List<ArticoloGiacenzaDto>> GetGiacenzaArticoliByDocumentTypeAsync(TipoDocumento tipoDocumento)
        {
            string query = @"SELECT m.CodiceArticolo as ArtCod,
                                a.ArtDesc,
                                a.ArtSiglaSconto,
                                a.ArtUmisura,
                                sum(m.Quantita) as Giacenza
                            FROM MovimentiMagazzino m
                            JOIN Articoli a
                            ON m.CodiceArticolo = a.ArtCod
                            WHERE m.TipoDocumento = $tipoDocumento  
                            GROUP BY m.CodiceArticolo, a.ArtDesc";
            return await _context.QueryAsync<ArticoloGiacenzaDto>(query, tipoDocumento);
        }

        /// <summary>
        /// Per-lot stock across all articles, grouped by article, lot and expiry string. The two
        /// UNION ALL branches are disjoint: the first takes everything except positive type-1 rows,
        /// and the second takes exactly those. Every row except type-1 rows with zero quantity is
        /// therefore summed once.
        /// </summary>
        public async Task<List<ArticoloLottoGiacenzaDto>> GetGiacenzaLottiPerVenditaAsync()
        {
            string query = @"select ArtCod, ArtDesc, sum(Quantita) as Giacenza, Lotto, ScadenzaString
                        from (
                            select CodiceArticolo as ArtCod, ArtDesc, Quantita, Lotto, ScadenzaString 
                            from MovimentiMagazzino
                            join Articoli on CodiceArticolo=ArtCod
                            where TipoDocumento<>1 or Quantita<0
                            UNION ALL
                            select CodiceArticolo as ArtCod, ArtDesc, Quantita, Lotto, ScadenzaString 
                            from MovimentiMagazzino
                            join Articoli on CodiceArticolo=ArtCod
                            where TipoDocumento=1 and Quantita>0
                        )
                        group by ArtCod, ArtDesc, Lotto, ScadenzaString";

            var rows = await _context.QueryAsync<ArticoloLottoGiacenzaDto>(query);
            // Sorting is applied after the query, by article code only. Lots of the same article
            // keep the order the database returned.
            return rows.OrderBy(x => x.ArtCod).ToList();
        }

        /// <summary>
        /// Same per-lot sum, but the first branch also skips movements whose NumeroDocumento equals
        /// ddtNum. Positive type-1 rows of that document are still counted by the second branch.
        /// The totals therefore exclude the rest of that document's movements.
        /// </summary>
        public async Task<List<ArticoloLottoGiacenzaDto>> GetGiacenzaLottiPerVenditaAsync(int ddtNum)
        {
            string query = @"select ArtCod, ArtDesc, sum(Quantita) as Giacenza, Lotto, ScadenzaString
                        from (
                            select CodiceArticolo as ArtCod, ArtDesc, Quantita, Lotto, ScadenzaString 
                            from MovimentiMagazzino
                            join Articoli on CodiceArticolo=ArtCod
                            where (TipoDocumento<>1 or Quantita<0) and NumeroDocumento<>$ddtNum
                            UNION ALL
                            select CodiceArticolo as ArtCod, ArtDesc, Quantita, Lotto, ScadenzaString 
                            from MovimentiMagazzino
                            join Articoli on CodiceArticolo=ArtCod
                            where TipoDocumento=1 and Quantita>0 
                        )
                        group by ArtCod, ArtDesc, Lotto, ScadenzaString";

            var rows = await _context.QueryAsync<ArticoloLottoGiacenzaDto>(query, ddtNum);
            return rows.OrderBy(x => x.ArtCod).ToList();
        }

        public async Task<List<ArticoloLottoGiacenzaDto>> GetGiacenzaLottiByArticoloAsync(int artCod)
        {
            // Sums are rounded to three decimals. HAVING then drops lots whose rounded total is
            // zero, so a lot with +1.1 and -1.1 is left out even if the raw floating sum leaves a
            // tiny residue.
            string query = $@"select CodiceArticolo as ArtCod, ArtDesc, ROUND(sum(Quantita), 3) as Giacenza, Lotto, ScadenzaString 
                        from MovimentiMagazzino
                        join Articoli on CodiceArticolo=ArtCod
                        where CodiceArticolo=$artCod
                        group by CodiceArticolo, ArtDesc, Lotto, ScadenzaString
                        HAVING ROUND(SUM(Quantita), 3) <> 0
                        ";
            return await _context.QueryAsync<ArticoloLottoGiacenzaDto>(query, artCod);
        }

        public async Task<List<ArticoloLottoGiacenzaDto>> GetLottiDisponibiliByArticoloAsync(int artCod)
        {
            // Keeps only lots with a positive unrounded total. Exhausted lots and lots that went
            // negative are both excluded.
            string query = @"select CodiceArticolo as ArtCod, ArtDesc, sum(Quantita) as Giacenza, Lotto, ScadenzaString from MovimentiMagazzino
                        join Articoli on CodiceArticolo=ArtCod
                        where CodiceArticolo=$artCod
                        group by CodiceArticolo, ArtDesc, Lotto, ScadenzaString
                        having Giacenza > 0";
            return await _context.QueryAsync<ArticoloLottoGiacenzaDto>(query, artCod);
        }


        /// <summary>
        /// Returns the same instance that was passed in, after the context has stored it.
        /// </summary>
        public async Task<MovimentoMagazzino> InsertAsync(MovimentoMagazzino movimento)
        {
            await _context.AddItemAsync<MovimentoMagazzino>(movimento);
            return movimento;
        }

        /// <summary>
        /// Hands the whole list to the context in one call and returns that same list.
        /// </summary>
        public async Task<List<MovimentoMagazzino>> InsertBulkAsync(List<MovimentoMagazzino> movimentiMagazzino)
        {
            await _context.AddItemsAsync<MovimentoMagazzino>(movimentiMagazzino);
            return movimentiMagazzino;
        }
        public async Task<List<MovimentoMagazzino>> InsertOrReplaceBulkAsync(List<MovimentoMagazzino> movimenti)
        {
            // One awaited call per item, in list order. If one call throws, the items before it
            // have already been passed to the context.
            foreach (var movimento in movimenti)
                await _context.InsertOrReplaceItemAsync<MovimentoMagazzino>(movimento);

            return movimenti;
        }

        public async Task TruncateAsync()
        {
            // Delegates entirely to the context's RemoveTable for the movement type.
            await _context.RemoveTable<MovimentoMagazzino>();
        }

        public async Task<List<MovimentoMagazzino>>  GetMovimentiMagazzinoByDocumentAsync(int documentNumber)
        {
            // Every movement of the given document number, regardless of document type, with all
            // columns.
            string query = "SELECT * FROM MovimentiMagazzino WHERE NumeroDocumento = $numeroDocumento";
            return await _context.QueryAsync<MovimentoMagazzino>(query, documentNumber);
        }

        public async Task<List<MovimentoMagazzinoDto>> GetMovimentiMagazzinoAsync(TipoDocumento tipoDocumento)
        {
            // One row per movement, not aggregated, enriched with the article description and
            // discount code. The print methods below read lot, expiry and quantity from these
            // rows.
            string query = @"SELECT m.Id as Id,
                                m.CodiceArticolo as ArtCod,
                                a.ArtDesc,
                                a.ArtSiglaSconto,
                                m.Quantita,
                                m.Lotto, 
                                m.ScadenzaString,
                                m.TipoDocumento
                            FROM MovimentiMagazzino m
                            JOIN Articoli a
                            ON m.CodiceArticolo = a.ArtCod
                            WHERE m.TipoDocumento = $tipoDocumento";

            return await _context.QueryAsync<MovimentoMagazzinoDto>(query, tipoDocumento);
        }

        public async Task<bool> DeleteAsync(string lotto, string scadenza, TipoDocumento tipoDocumento)
        {
            // Deletes every movement matching lot, expiry string and type, across all articles and
            // document numbers.
            string query = @"DELETE FROM MovimentiMagazzino 
                      WHERE Lotto = $lotto 
                      AND ScadenzaString = $scadenza 
                      AND TipoDocumento = $tipoDocumento";
            var res = await _context.ExecuteAsync(query, lotto, scadenza, tipoDocumento);
            // True when at least one row was affected; false when nothing matched.
            return res > 0;
        }

        public async Task<List<DocumentoMagazzinoDto>> GetDocumentiMagazzinoAsync()
        {
            // DISTINCT works over the three columns together, so a document number appears once
            // per distinct combination of TipoDocumento and Data.
            string query = @"SELECT DISTINCT NumeroDocumento, TipoDocumento, Data
                         FROM MovimentiMagazzino
                         ORDER BY NumeroDocumento DESC";

            return await _context.QueryAsync<DocumentoMagazzinoDto>(query);
        }

        public async Task<List<DocumentoMagazzinoDto>> GetDocumentiMagazzinoByTypesAsync(List<TipoDocumento> tipiDocumento)
        {
            // Builds one positional placeholder per requested type. Two types give "$0, $1",
            // matching the order of the values passed below.
            var placeholders = string.Join(", ", tipiDocumento.Select((_, index) => $"${index}"));

            string query = $@"SELECT DISTINCT NumeroDocumento, TipoDocumento, Data
                          FROM MovimentiMagazzino
                          WHERE TipoDocumento IN ({placeholders})
                          ORDER BY NumeroDocumento DESC";

            // Cast<object>().ToArray() turns the types into a separate object array. Without it
            // the list would travel as a single argument instead of one value per placeholder.
            return await _context.QueryAsync<DocumentoMagazzinoDto>(query, tipiDocumento.Cast<object>().ToArray());
        }

        /// <summary>
        /// Prints stock per article: it loads GetGiacenzaArticoliAsync, writes the header, then
        /// writes one line per article. Pages hold 38 article lines each. The text is returned, not
        /// sent anywhere.
        /// </summary>
        public async Task<string> GenerateDocumentAsync()
        {
            var giacenze = await GetGiacenzaArticoliAsync();

            var sb = new StringBuilder();

            PrintHeader(sb);

            var count = 0;
            // Page total for the footer, rounded up. For example, 80 articles give 80 / 38 ≈ 2.1,
            // so 3 pages.
            var pages = Math.Ceiling(Convert.ToDecimal(giacenze.Count) / 38);

            var currentPage = 1;

            // Printed order is discount code first, then article code.
            foreach (var giacenza in giacenze.OrderBy(x => x.ArtSiglaSconto).ThenBy(x => x.ArtCod).ToList())
            {
                count++;

                // The 39th line of a page closes it. A blank line, the page counter and the end
                // commands are written, then a fresh header.
                if (count == 39)
                {
                    sb.AppendLine("".PadLeft(62));
                    sb.AppendLine($"Pagina {currentPage} di {pages}");
                    sb.AppendLine("ENDML");
                    sb.AppendLine("FORM");
                    sb.AppendLine("PRINT");
                    PrintHeader(sb);

                    // Reset to 1, not 0, because the current article becomes the first line of the
                    // new page.
                    count = 1;
                    currentPage++;

                }

                // Code is zero-padded to four digits (7 → "0007") and the description is padded
                // and cut to 24 characters. Each quantity is right-aligned in 9 characters. Under
                // a comma-decimal culture, 12 formats as "12,000" and the zero fraction becomes
                // four spaces, keeping the width; 1234.5 stays "1.234,500".
                sb.AppendLine($"{giacenza.ArtCod.ToString().PadLeft(4, '0')} " +
                                        $"{giacenza.ArtDesc.PadRight(24, ' ').Substring(0, 24)} " +
                                        $"{giacenza.ArtUmisura} " +
                                        $"{giacenza.Giacenza.ToString("#,##0.000").PadLeft(9, ' ').Replace(",000", "    ")} " +
                                        $"{giacenza?.Reso.ToString("#,##0.000").PadLeft(9, ' ').Replace(",000", "    ")} " +
                                        $"{giacenza?.Disponibilita.ToString("#,##0.000").PadLeft(9, ' ').Replace(",000", "    ")}");
            }

            // Fills the last page with blank lines so the page counter lands in the same place.
            // With 10 lines printed, i runs 10 to 38, adding 29 blanks for 39 body lines, the same
            // height as a full page.
            for (int i = count; i < 39; i++)
            {
                sb.AppendLine("".PadLeft(62));
            }

            // The last page's footer repeats the page-break block; the job ends after PRINT.
            sb.AppendLine($"Pagina {currentPage} di {pages}");
            sb.AppendLine("ENDML");
            sb.AppendLine("FORM");
            sb.AppendLine("PRINT");

            return sb.ToString();
        }

        /// <summary>
        /// Fixed printer setup and header lines, then agent code, plate and XE number from
        /// SharedResources.Agente. The date comes from HeadDataGiro, while the time is the current
        /// clock at print time.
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
            sb.AppendLine("T 7 0 270 22 Via Esempio, 1 - 00000 Localita' (XX)");
            sb.AppendLine("T 7 0 270 44 Tel.+39 000 0000000 - Fax +39 000 0000001");
            sb.AppendLine("T 7 0 270 66 www.azienda.example - info@azienda.example");
            sb.AppendLine("T 0 2 270 91 C.F.P.Iva Reg.Impr.00000000000 REA XX n.00000 Cap.Soc.E.000.000 i.v.");
            sb.AppendLine("ML 32");
            sb.AppendLine("TEXT 7 0 52 125");
            sb.AppendLine("AGENTE N. " + SharedResources.Agente.AgeCod + "             TARGA N. " + SharedResources.Agente.AgeTarga);
            sb.AppendLine($"{SharedResources.Agente.HeadDataGiro.ToString("dd/MM/yyyy") + " " + DateTime.Now.ToString("HH:mm")}      DDT XE N. {SharedResources.Agente.AgeBollaXe}");
            sb.AppendLine("G I A C E N Z A   D A   V E N D U T O");
            sb.AppendLine("".PadLeft(62, '='));
            sb.AppendLine("COD. DESCRIZIONE              UM  GIACENZA  QTA RESA    DISP.");
        }

        /// <summary>
        /// Same paging as GenerateDocumentAsync: 38 lines per page, a break on the 39th, blank-line
        /// padding at the end. Its rows come from CaricoIniziale movements summed per article.
        /// </summary>
        public async Task<string> GeneraDocumentDdtCaricoAsync()
        {
            var giacenze = await GetGiacenzaArticoliByDocumentTypeAsync(TipoDocumento.CaricoIniziale);

            var sb = new StringBuilder();

            PrintHeaderDdtCarico(sb);

            var count = 0;
            var pages = Math.Ceiling(Convert.ToDecimal(giacenze.Count) / 38);

            var currentPage = 1;

            foreach (var giacenza in giacenze.OrderBy(x => x.ArtSiglaSconto).ThenBy(x => x.ArtCod).ToList())
            {
                count++;

                if (count == 39)
                {
                    sb.AppendLine("".PadLeft(62));
                    sb.AppendLine($"Pagina {currentPage} di {pages}");
                    sb.AppendLine("ENDML");
                    sb.AppendLine("FORM");
                    sb.AppendLine("PRINT");
                    PrintHeaderDdtCarico(sb);

                    count = 1;
                    currentPage++;
                }

                // The description is padded to 40 characters but not cut, so a longer one widens
                // its line. The quantity is right-aligned in 11 characters, and a ",000" fraction
                // becomes a single space.
                sb.AppendLine($"{giacenza.ArtCod.ToString().PadLeft(4, '0')} " +
                              $"{giacenza.ArtDesc.PadRight(40, ' ')} " +
                              $"{giacenza.Giacenza.ToString("###,##0.000").PadLeft(11, ' ').Replace(",000", " ")}");
            }
            for (int i = count; i < 39; i++)
            {
                sb.AppendLine("".PadLeft(62));
            }

            sb.AppendLine($"Pagina {currentPage} di {pages}");
            sb.AppendLine("ENDML");
            sb.AppendLine("FORM");
            sb.AppendLine("PRINT");

            return sb.ToString();
        }

        /// <summary>
        /// Identical to PrintHeader except for the title line and the column captions.
        /// </summary>
        private static void PrintHeaderDdtCarico(StringBuilder sb)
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
            sb.AppendLine("T 7 0 270 22 Via Esempio, 1 - 00000 Localita' (XX)");
            sb.AppendLine("T 7 0 270 44 Tel.+39 000 0000000 - Fax +39 000 0000001");
            sb.AppendLine("T 7 0 270 66 www.azienda.example - info@azienda.example");
            sb.AppendLine("T 0 2 270 91 C.F.P.Iva Reg.Impr.00000000000 REA XX n.00000 Cap.Soc.E.000.000 i.v.");
            sb.AppendLine("ML 32");
            sb.AppendLine("TEXT 7 0 52 125");
            sb.AppendLine("AGENTE N. " + SharedResources.Agente.AgeCod + "             TARGA N. " + SharedResources.Agente.AgeTarga);
            sb.AppendLine($"{SharedResources.Agente.HeadDataGiro.ToString("dd/MM/yyyy") + " " + DateTime.Now.ToString("HH:mm")}      DDT XE N. {SharedResources.Agente.AgeBollaXe}");
            sb.AppendLine("D D T   D I   C A R I C O");
            sb.AppendLine("".PadLeft(62, '='));
            sb.AppendLine("COD. DESCRIZIONE                                 QUANTITA'    ");
        }

        /// <summary>
        /// Lists each ScaricoADeposito movement on its own line, unaggregated, with lot, expiry and
        /// quantity. Paging follows the 38-lines-per-page scheme of GenerateDocumentAsync.
        /// </summary>
        public async Task<string> GeneraDocumentScaricoADepositoAsync()
        {
            var documento = await GetMovimentiMagazzinoAsync(TipoDocumento.ScaricoADeposito);
            // With no movements of this type, an empty string is returned and no header or page is
            // produced.
            if (documento is null || !documento.Any())
                return string.Empty;

            var sb = new StringBuilder();
            var title = "S C A R I C O   A   D E P O S I T O";
            var headerColomns = "COD. DESCRIZIONE               LOTTO      SCADENZA     INTEGR.";

            // The title and column line are passed in, so the same header helper serves all four
            // movement documents.
            PrintHeader(sb, title, headerColomns);

            var count = 0;
            var pages = Math.Ceiling(Convert.ToDecimal(documento.Count) / 38);

            var currentPage = 1;

            foreach (var movimento in documento.OrderBy(x => x.ArtSiglaSconto).ThenBy(x => x.ArtCod).ToList())
            {
                count++;

                if (count == 39)
                {
                    sb.AppendLine("".PadLeft(62));
                    sb.AppendLine($"Pagina {currentPage} di {pages}");
                    sb.AppendLine("ENDML");
                    sb.AppendLine("FORM");
                    sb.AppendLine("PRINT");
                    PrintHeader(sb, title, headerColomns);

                    count = 1;
                    currentPage++;

                }

                var artCodString = movimento.ArtCod.ToString().PadLeft(4, '0');
                // Descriptions longer than 25 characters are cut, and a null description becomes
                // empty. The result is then padded to exactly 25.
                var artDescString = movimento.ArtDesc?.Length > 25 ? movimento.ArtDesc.Substring(0, 25) : movimento.ArtDesc ?? "";
                artDescString = artDescString.PadRight(25, ' ');
                var lottoString = movimento.Lotto.PadRight(9, ' ');
                // The stored expiry text is parsed with DateOnly.TryParse under the current
                // culture. Text that does not parse leaves the 10-character column blank rather
                // than failing.
                DateOnly? scadenzaData = DateOnly.TryParse(movimento.ScadenzaString, out var result) ? result : null;
                var scadenzaString = scadenzaData?.ToString("dd/MM/yyyy")?.PadRight(10, ' ') ?? "".PadRight(10, ' ');
                // A null quantity prints as 0. Formatting and ",000" replacement match the stock
                // report.
                var quantitaString = (movimento.Quantita ?? 0).ToString("#,##0.000").PadLeft(9, ' ').Replace(",000", "    ");

                sb.AppendLine($"{artCodString} " + $"{artDescString} " + $"{lottoString} " + $"{scadenzaString} " + $"{quantitaString}");
            }


            for (int i = count; i < 39; i++)
            {
                sb.AppendLine("".PadLeft(62));
            }

            sb.AppendLine($"Pagina {currentPage} di {pages}");
            sb.AppendLine("ENDML");
            sb.AppendLine("FORM");
            sb.AppendLine("PRINT");

            return sb.ToString();
        }
        /// <summary>
        /// Same layout and paging as the ScaricoADeposito document; only the movement type and
        /// title differ.
        /// </summary>
        public async Task<string> GeneraDocumentScaricoAVenditoreAsync()
        {
            var documento = await GetMovimentiMagazzinoAsync(TipoDocumento.ScaricoAVenditore);
            if (documento is null || !documento.Any())
                return string.Empty;

            var sb = new StringBuilder();
            var title = "S C A R I C O   A   V E N D I T O R E";
            var headerColomns = "COD. DESCRIZIONE               LOTTO      SCADENZA     INTEGR.";

            PrintHeader(sb, title, headerColomns);

            var count = 0;
            var pages = Math.Ceiling(Convert.ToDecimal(documento.Count) / 38);

            var currentPage = 1;

            foreach (var movimento in documento.OrderBy(x => x.ArtSiglaSconto).ThenBy(x => x.ArtCod).ToList())
            {
                count++;

                if (count == 39)
                {
                    sb.AppendLine("".PadLeft(62));
                    sb.AppendLine($"Pagina {currentPage} di {pages}");
                    sb.AppendLine("ENDML");
                    sb.AppendLine("FORM");
                    sb.AppendLine("PRINT");
                    PrintHeader(sb, title, headerColomns);

                    count = 1;
                    currentPage++;

                }

                var artCodString = movimento.ArtCod.ToString().PadLeft(4, '0');
                var artDescString = movimento.ArtDesc?.Length > 25 ? movimento.ArtDesc.Substring(0, 25) : movimento.ArtDesc ?? "";
                artDescString = artDescString.PadRight(25, ' ');
                var lottoString = movimento.Lotto.PadRight(9, ' ');
                DateOnly? scadenzaData = DateOnly.TryParse(movimento.ScadenzaString, out var result) ? result : null;
                var scadenzaString = scadenzaData?.ToString("dd/MM/yyyy")?.PadRight(10, ' ') ?? "".PadRight(10, ' ');
                var quantitaString = (movimento.Quantita ?? 0).ToString("#,##0.000").PadLeft(9, ' ').Replace(",000", "    ");

                sb.AppendLine($"{artCodString} " + $"{artDescString} " + $"{lottoString} " + $"{scadenzaString} " + $"{quantitaString}");
            }

            for (int i = count; i < 39; i++)
            {
                sb.AppendLine("".PadLeft(62));
            }

            sb.AppendLine($"Pagina {currentPage} di {pages}");
            sb.AppendLine("ENDML");
            sb.AppendLine("FORM");
            sb.AppendLine("PRINT");

            return sb.ToString();
        }
        /// <summary>
        /// Same layout and paging as the ScaricoADeposito document, for CaricoDaDeposito movements.
        /// </summary>
        public async Task<string> GeneraDocumentCaricoDaDepositoAsync()
        {
            var documento = await GetMovimentiMagazzinoAsync(TipoDocumento.CaricoDaDeposito);
            if (documento is null || !documento.Any())
                return string.Empty;

            var sb = new StringBuilder();
            var title = "C A R I C O   D A   D E P O S I T O";
            var headerColomns = "COD. DESCRIZIONE               LOTTO      SCADENZA     INTEGR.";

            PrintHeader(sb, title, headerColomns);

            var count = 0;
            var pages = Math.Ceiling(Convert.ToDecimal(documento.Count) / 38);

            var currentPage = 1;

            foreach (var movimento in documento.OrderBy(x => x.ArtSiglaSconto).ThenBy(x => x.ArtCod).ToList())
            {
                count++;

                if (count == 39)
                {
                    sb.AppendLine("".PadLeft(62));
                    sb.AppendLine($"Pagina {currentPage} di {pages}");
                    sb.AppendLine("ENDML");
                    sb.AppendLine("FORM");
                    sb.AppendLine("PRINT");
                    PrintHeader(sb, title, headerColomns);

                    count = 1;
                    currentPage++;

                }

                var artCodString = movimento.ArtCod.ToString().PadLeft(4, '0');
                var artDescString = movimento.ArtDesc?.Length > 25 ? movimento.ArtDesc.Substring(0, 25) : movimento.ArtDesc ?? "";
                artDescString = artDescString.PadRight(25, ' ');
                var lottoString = movimento.Lotto.PadRight(9, ' ');
                DateOnly? scadenzaData = DateOnly.TryParse(movimento.ScadenzaString, out var result) ? result : null;
                var scadenzaString = scadenzaData?.ToString("dd/MM/yyyy")?.PadRight(10, ' ') ?? "".PadRight(10, ' ');
                var quantitaString = (movimento.Quantita ?? 0).ToString("#,##0.000").PadLeft(9, ' ').Replace(",000", "    ");

                sb.AppendLine($"{artCodString} " + $"{artDescString} " + $"{lottoString} " + $"{scadenzaString} " + $"{quantitaString}");
            }


            for (int i = count; i < 39; i++)
            {
                sb.AppendLine("".PadLeft(62));
            }

            sb.AppendLine($"Pagina {currentPage} di {pages}");
            sb.AppendLine("ENDML");
            sb.AppendLine("FORM");
            sb.AppendLine("PRINT");

            return sb.ToString();
        }

        /// <summary>
        /// Same layout and paging as the ScaricoADeposito document, for CaricoDaVenditore
        /// movements.
        /// </summary>
        public async Task<string> GeneraDocumentCaricoDaVenditoreAsync()
        {
            var documento = await GetMovimentiMagazzinoAsync(TipoDocumento.CaricoDaVenditore);
            if (documento is null || !documento.Any())
                return string.Empty;

            var sb = new StringBuilder();
            var title = "C A R I C O   D A   V E N D I T O R E";
            var headerColomns = "COD. DESCRIZIONE               LOTTO      SCADENZA     INTEGR.";

            PrintHeader(sb, title, headerColomns);

            var count = 0;
            var pages = Math.Ceiling(Convert.ToDecimal(documento.Count) / 38);

            var currentPage = 1;

            foreach (var movimento in documento.OrderBy(x => x.ArtSiglaSconto).ThenBy(x => x.ArtCod).ToList())
            {
                count++;

                if (count == 39)
                {
                    sb.AppendLine("".PadLeft(62));
                    sb.AppendLine($"Pagina {currentPage} di {pages}");
                    sb.AppendLine("ENDML");
                    sb.AppendLine("FORM");
                    sb.AppendLine("PRINT");
                    PrintHeader(sb, title, headerColomns);

                    count = 1;
                    currentPage++;

                }

                var artCodString = movimento.ArtCod.ToString().PadLeft(4, '0');
                var artDescString = movimento.ArtDesc?.Length > 25 ? movimento.ArtDesc.Substring(0, 25) : movimento.ArtDesc ?? "";
                artDescString = artDescString.PadRight(25, ' ');
                var lottoString = movimento.Lotto.PadRight(9, ' ');
                DateOnly? scadenzaData = DateOnly.TryParse(movimento.ScadenzaString, out var result) ? result : null;
                var scadenzaString = scadenzaData?.ToString("dd/MM/yyyy")?.PadRight(10, ' ') ?? "".PadRight(10, ' ');
                var quantitaString = (movimento.Quantita ?? 0).ToString("#,##0.000").PadLeft(9, ' ').Replace(",000", "    ");

                sb.AppendLine($"{artCodString} " + $"{artDescString} " + $"{lottoString} " + $"{scadenzaString} " + $"{quantitaString}");
            }

            for (int i = count; i < 39; i++)
            {
                sb.AppendLine("".PadLeft(62));
            }

            sb.AppendLine($"Pagina {currentPage} di {pages}");
            sb.AppendLine("ENDML");
            sb.AppendLine("FORM");
            sb.AppendLine("PRINT");

            return sb.ToString();
        }

        /// <summary>
        /// Header shared by the four movement documents. The column line is written only when
        /// header is not blank, so an empty value leaves the separator as the last header line.
        /// </summary>
        private static void PrintHeader(StringBuilder sb, string title, string header)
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
            sb.AppendLine("T 7 0 270 22 Via Esempio, 1 - 00000 Localita' (XX)");
            sb.AppendLine("T 7 0 270 44 Tel.+39 000 0000000 - Fax +39 000 0000001");
            sb.AppendLine("T 7 0 270 66 www.azienda.example - info@azienda.example");
            sb.AppendLine("T 0 2 270 91 C.F.P.Iva Reg.Impr.00000000000 REA XX n.00000 Cap.Soc.E.000.000 i.v.");
            sb.AppendLine("ML 32");
            sb.AppendLine("TEXT 7 0 52 125");
            sb.AppendLine("AGENTE N. " + SharedResources.Agente.AgeCod + "             TARGA N. " + SharedResources.Agente.AgeTarga);
            sb.AppendLine($"{SharedResources.Agente.HeadDataGiro.ToString("dd/MM/yyyy") + " " + DateTime.Now.ToString("HH:mm")}      DDT XE N. {SharedResources.Agente.AgeBollaXe}");
            sb.AppendLine(title);
            sb.AppendLine("".PadLeft(62, '='));
            if (!string.IsNullOrWhiteSpace(header))
                sb.AppendLine(header);
        }

        /// <summary>
        /// Prints the given rows in the given order, without reading the database, and appends a
        /// PDF-417 barcode with the same data. Lines end with explicit CRLF rather than the
        /// platform newline used by AppendLine.
        /// </summary>
        public async Task<string> GeneraDocumentScaricoAVenditoreAsync(List<MovimentoMagazzinoDto> rows)
        {
            // The rows are the on-screen lines, whose quantities are unsigned, so they print as
            // entered: the barcode rows are what the receiving seller imports, quantity above zero.
            int twoRows = 1;
            var sb = new StringBuilder();
            var count = 0;
            // Only 11 rows fit on a page here. For example, 25 rows give 25 / 11 ≈ 2.3, so 3
            // pages.
            var pages = Math.Ceiling(Convert.ToDecimal(rows.Count) / 11);
            var page = 1;

            PrintHeaderScaricoAVenditore(sb);

            var pdfRows = new List<string>();
            foreach (var row in rows)
            {
                count++;

                // The 12th row starts a new page. The page counter is placed with TEXT at a fixed
                // position instead of blank padding, then the fresh header is written.
                if (count == 12)
                {
                    sb.Append("ML 32");
                    sb.Append("\r\n");
                    sb.Append("TEXT 7 0 56 1515");
                    sb.Append("\r\n");
                    sb.Append($"Pagina {page} di {pages}");
                    sb.Append("\r\n");
                    sb.Append("ENDML");
                    sb.Append("\r\n");
                    sb.Append("FORM");
                    sb.Append("\r\n");
                    sb.Append("PRINT");
                    sb.Append("\r\n");
                    page++;
                    PrintHeaderScaricoAVenditore(sb);
                    count = 1;
                }
                string artCod, artDesc, qta, lotto, data;

                artCod = row.ArtCod.ToString("0000");
                // The description is padded and cut to exactly 28 characters.
                artDesc = row.ArtDesc.PadRight(28).Substring(0, 28);

                var quantita = (row.Quantita * twoRows);

                // Whole quantities take this branch. A null quantity compares unequal to the
                // truncated default of 0, so it goes to the decimal branch and prints as "
                // 0,000".
                if (quantita == Math.Truncate(quantita.GetValueOrDefault()))
                {
                    quantita = row.Quantita * twoRows;
                    // Right-aligned in 5 and left-padded to 10: 12 gives "   12     ". With the
                    // all-# format, a quantity of exactly 0 prints as an empty string, leaving
                    // only spaces.
                    qta = quantita.Value.ToString("######").PadLeft(5).PadRight(10);
                }
                else
                {
                    var qta2 = (row.Quantita * twoRows).GetValueOrDefault();
                    // Splitting on a comma assumes the current culture's decimal separator. For
                    // 2.5, "2,500" splits into "2" and "500" and prints as "   2,500".
                    var q = qta2.ToString("####0.000").Split(',');
                    qta = q[0].PadLeft(4) + "," + q[1].PadRight(3);
                }

                lotto = row.Lotto.PadRight(6);
                // A missing expiry falls back to the default date, printed as 01/01/0001.
                data = row.Scadenza.GetValueOrDefault().ToString("dd/MM/yyyy").PadRight(8);

                sb.Append($"{artCod} {artDesc} {qta} {lotto} {data}");
                sb.Append("\r\n");

                // Barcode record: code, quantity, lot and date separated by '|', with padding
                // trimmed. For example, "0007|12|A1|31/12/2025".
                pdfRows.Add($"{artCod}|{qta.Trim()}|{lotto.Trim()}|{data.Trim()}");
            }


            // The last page gets no page counter or padding. The text block ends and the barcode
            // follows, holding the records of every row from every page.
            sb.Append("ENDML");
            sb.Append("\r\n");
            sb.Append("B PDF-417 50 20 XD 2 YD 6 C 18 S 1");
            sb.Append("\r\n");

            //formatta la stringa con il pdf417
            foreach (var pdfRow in pdfRows)
            {
                sb.Append(pdfRow);
                sb.Append("\r\n");
            }

            // ENDPDF closes the barcode data before the page is fed and printed.
            sb.Append("ENDPDF");
            sb.Append("\r\n");
            sb.Append("FORM");
            sb.Append("\r\n");
            sb.Append("PRINT");
            sb.Append("\r\n");
            return sb.ToString();
        }

        /// <summary>
        /// Header for the barcode document: same setup commands as PrintHeader but without the two
        /// logos and the fixed text lines. The title and column captions are built in.
        /// </summary>
        private void PrintHeaderScaricoAVenditore(StringBuilder sb)
        {
            DateTime now = DateTime.Now;

            sb.Append("! 0 200 200 1580 1");
            sb.Append("\r\n");
            sb.Append("JOURNAL");
            sb.Append("\r\n");
            sb.Append("CONTRAST 0");
            sb.Append("\r\n");
            sb.Append("SPEED 5");
            sb.Append("\r\n");
            sb.Append("PAGE-WIDTH 824");
            sb.Append("\r\n");
            sb.Append("BAR-SENSE");
            sb.Append("\r\n");
            sb.Append("ML 32");
            sb.Append("\r\n");
            sb.Append("TEXT 7 0 52 125");
            sb.Append("\r\n");

            // The agent code is zero-padded to two digits, so 5 prints as "05".
            var age = "AGENTE N. " + SharedResources.Agente.AgeCod.ToString().PadLeft(2, '0');
            var targa = "TARGA N. " + SharedResources.Agente.AgeTarga;
            var dataGiro = SharedResources.Agente.HeadDataGiro.ToString("dd/MM/yyyy") + " " + now.ToString("HH:mm");
            // PadRight(12) has no effect here, because date plus time already fill 16 characters.
            dataGiro = dataGiro.PadRight(12);
            var bollaXE = $"BOLLA XE N. {SharedResources.Agente.AgeBollaXe}";
            var tipoDocumento = "S C A R I C O   A   V E N D I T O R E";
            var nomeColonne = "COD. DESCRIZIONE                   QUANTITA  LOTTO    SCADENZA";

            sb.Append($"{age}         {targa}");
            sb.Append("\r\n");
            sb.Append($"{dataGiro} {bollaXE}");
            sb.Append("\r\n");
            sb.Append(tipoDocumento);
            sb.Append("\r\n");
            sb.Append(new string('=', 62));
            sb.Append("\r\n");
            sb.Append(nomeColonne);
            sb.Append("\r\n");
        }
    }
}
