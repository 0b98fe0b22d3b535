/*
 * Stores customer payments (Incasso) in SQLite and keeps the customer's open balances (Sospeso
 * rows) in step with them. UpsertAsync and DeleteAsync change one payment, then call
 * SpalmaIncassiAsync. That method rebuilds, from zero, how all of the customer's non-deleted
 * payments are spread over the balances, and writes every balance back through the sospeso
 * service. GenerateDocumentAsync reads the payment, the balances tied to its receipt number and
 * the customer, and returns printer command text for a receipt, repeating PrintHeader on each
 * page. CreateTableAsync must have run before any read or write.
 */
using TentataVenditaApp.Data;
using TentataVenditaApp.Domains.Clienti;
using TentataVenditaApp.Domains.Documenti;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Domains.Incasso;

public class IncassoService : IIncassoService
{
  private readonly DatabaseContext _context;
  private readonly Sospeso.ISospesoService _sospesoService;
  private readonly Clienti.IClienteService _clienteService;
  private readonly IAgenteService _agenteService;

  public IncassoService(
    DatabaseContext context,
    Sospeso.ISospesoService sospesoService,
    Clienti.IClienteService clienteService,
    IAgenteService agenteService)
  {
    _context = context;
    _sospesoService = sospesoService;
    _clienteService = clienteService;
    _agenteService = agenteService;
  }

  public async Task CreateTableAsync()
  {
    await _context.CreateTableIfNotExists<Incasso>();
  }

  /// <summary>
  /// Returns every row, soft-deleted ones included.
  /// </summary>
  public async Task<List<Incasso>> GetAsync()
  {
    return (await _context.GetAllAsync<Incasso>()).ToList();
  }

  /// <summary>
  /// Does not filter on IsDeleted. Returns null when no row has this id.
  /// </summary>
  public async Task<Incasso> GetAsync(int id)
  {
    var incasso = await _context.GetFilteredAsync<Incasso>(x => x.IncassoId == id);
    return incasso.FirstOrDefault();
  }

  public async Task<List<Incasso>> GetByClienteAsync(string codiceCliente)
  {
      var incassi = await _context.GetFilteredAsync<Incasso>(
        x => x.IncassoCodCli == codiceCliente && x.IsDeleted == false);
      return incassi.ToList();
  }

  /// <summary>
  /// Only non-deleted rows match. Returns null when none match, and the first match if several do.
  /// </summary>
  public async Task<Incasso?> GetByTipoAndNumeroDocumentoAsync(string tipoDocumento, int numeroDocumento)
  {
    var incasso = await _context.GetFilteredAsync<Incasso>(
      x => x.TipoDocumento == tipoDocumento && x.NumeroDocumento == numeroDocumento && x.IsDeleted == false);

    return incasso.FirstOrDefault();
  }

  /// <summary>
  /// The inner join drops payments whose customer code has no Clienti row. The d.* columns fill the
  /// DTO properties by name, and the newest payments come first.
  /// </summary>
  public async Task<List<IncassoClienteDto>> GetIncassoClientiAsync()
  {
    var sql = @"SELECT d.*, c.AnaRag1 || ' ' || c.AnaRag2 AS AnaDesc FROM Incasso d JOIN Clienti c ON c.ClCod = d.IncassoCodCli WHERE d.IsDeleted = false ORDER BY IncassoData desc";

    return await _context.QueryAsync<IncassoClienteDto>(sql, []);
  }
  public async Task<List<IncassoClienteDto>> GetIncassoClientiAsync(string tipoDocumento)
  {
    var sql = @"SELECT d.*, c.AnaRag1 || ' ' || c.AnaRag2 AS AnaDesc 
                FROM Incasso d 
                JOIN Clienti c ON c.ClCod = d.IncassoCodCli 
                WHERE d.TipoDocumento = ? and d.IsDeleted = false
                ORDER BY IncassoData desc";

    return await _context.QueryAsync<IncassoClienteDto>(sql, [tipoDocumento]);
  }

  /// <summary>
  /// IncassoId 0 means a new row to insert; any other id is inserted or replaced by primary key.
  /// The spreading runs after the write so that it sees the new or changed amount.
  /// </summary>
  public async Task<Incasso> UpsertAsync(Incasso incasso)
  {
    if (incasso.IncassoId == 0)
    {
      await _context.AddItemAsync(incasso);
    }
    else
    {
      await _context.InsertOrReplaceItemAsync(incasso);
    }

    await SpalmaIncassiAsync(incasso.IncassoCodCli);

    return incasso;
  }

  /// <summary>
  /// Soft delete: the row is kept with IsDeleted set, so the spreading that follows no longer
  /// counts its amount. An unknown id returns an empty Incasso with IncassoId 0 and writes nothing.
  /// </summary>
  public async Task<Incasso> DeleteAsync(int id)
  {
    var incasso = await GetAsync(id);
    if (incasso != null)
    {
      incasso.IsDeleted = true;
      await _context.UpdateItemAsync(incasso);

      await SpalmaIncassiAsync(incasso.IncassoCodCli);

      // Only for payments of type INCASSO: marks the agent's payment and summary printouts as not
      // printed and calls ResetFineGiro.
      if (incasso.TipoDocumento == DocumentoType.INCASSO)
      {
        await _agenteService.SetStampaIncassiPrintedAsync(false);
        await _agenteService.SetStampaRiepilogoPrintedAsync(false);
        await _agenteService.ResetFineGiro();
      }
    }

    return incasso ?? new Incasso();
  }

  /// <summary>
  /// Each call adds one to the count, which PrintHeader shows as a copy number. An unknown id
  /// returns an empty Incasso and writes nothing.
  /// </summary>
  public async Task<Incasso> SetPrintedAsync(int id)
  {
    var incasso = await GetAsync(id);
    
    if (incasso == null)
    {
      return new Incasso();
    }

    incasso.IncassoPrintCount += 1;
    await _context.UpdateItemAsync(incasso);

    return incasso;
  }

  /// <summary>
  /// Recomputes SosIncasso for all of one customer's balances from that customer's active payments.
  /// It works on copies, so the stored Incasso amounts are never reduced.
  /// </summary>
  private async Task SpalmaIncassiAsync(string codiceCliente)
  {
    var incassi = await _context.GetFilteredAsync<Incasso>(
      x => x.IncassoCodCli == codiceCliente && x.IsDeleted == false);
    var incassiDaSpalmare = new List<IncassoClienteSpalmatoDto>();

    foreach (var incasso in incassi)
    {
      incassiDaSpalmare.Add(new IncassoClienteSpalmatoDto()
      {
        TipoDocumento = incasso.TipoDocumento,
        IncassoImporto = incasso.IncassoImporto,
        IncassoData = incasso.IncassoData,
        NumeroDocumento = incasso.NumeroDocumento,
      });
    }

    // All balances of the customer, of any type. ultimoSospeso is simply the last in the returned
    // order. It takes whatever amount is left over, even when its own remainder is zero.
    var sospesi = await _context.GetFilteredAsync<Sospeso.Sospeso>(
      x => x.SosCodCli == codiceCliente);
    var ultimoSospeso = sospesi.LastOrDefault();

    // D rows are served first, oldest due date first. B rows only get what the D rows leave.
    foreach (var sospeso in sospesi.Where(x => x.SosTipoDoc == "D").OrderBy(x => x.SosScadenza).ToList())
    {
      // Resetting first makes every run start from zero, so running the spreading again gives the
      // same result.
      sospeso.SosIncasso = Convert.ToDecimal(0);

      // A row with nothing open (SosTotDoc equal to SosTotAcc) keeps SosIncasso 0 and gets no
      // payment, even if it is ultimoSospeso.
      if (sospeso.SosTotDoc - sospeso.SosTotAcc != 0)
      {
        // Payments are taken oldest first. The amounts are reduced on shared DTO objects, so money
        // used here is gone for later balances and for the B loop.
        foreach (var incasso in incassiDaSpalmare.Where(x => x.IncassoImporto != 0).OrderBy(x => x.IncassoData).ToList())
        {
          // The amount still open. Example: SosTotDoc 100, SosTotAcc 20, SosIncasso 0 gives 80.
          var saldo = sospeso.SosTotDoc - sospeso.SosTotAcc - sospeso.SosIncasso;
          if ((saldo != 0 || sospeso.SosId == ultimoSospeso.SosId) && incasso.IncassoImporto != 0)
          {
            // A payment smaller than the remainder is used up in full. Example: 50 against 80
            // gives SosIncasso 50 and leaves the payment at 0. A negative amount also lands here,
            // because it is below any positive remainder.
            if (saldo > incasso.IncassoImporto)
            {
              sospeso.SosIncasso += incasso.IncassoImporto;
              if (incasso.TipoDocumento == DocumentoType.INCASSO)
              {
                // Overwritten only by INCASSO-type payments; payments of other types leave the
                // earlier value.
                sospeso.SosIncassoUltimaRicevuta = incasso.IncassoImporto;
              }
              sospeso.SosDataInc = incasso.IncassoData;
              sospeso.SosNumRic = incasso.NumeroDocumento;
              incasso.IncassoImporto = 0;
            }
            else
            {
              // The payment covers the remainder, which closes the balance, and the rest of the
              // payment moves on. Example: 40 against a remainder of 30 gives SosIncasso 80 and
              // leaves 10.
              sospeso.SosIncasso += saldo;
              if (incasso.TipoDocumento == DocumentoType.INCASSO)
              {
                sospeso.SosIncassoUltimaRicevuta = saldo;
              }
              sospeso.SosDataInc = incasso.IncassoData;
              sospeso.SosNumRic = incasso.NumeroDocumento;
              incasso.IncassoImporto -= saldo;
            }

            // The last balance absorbs any leftover amount so none of it stays unassigned.
            // Example: the 10 left above raises SosIncasso to 90, above the 80 that was open.
            if (sospeso.SosId == ultimoSospeso.SosId)
            {
              sospeso.SosIncasso += incasso.IncassoImporto;
              if (incasso.TipoDocumento == DocumentoType.INCASSO)
              {
                sospeso.SosIncassoUltimaRicevuta += incasso.IncassoImporto;
              }
              sospeso.SosDataInc = incasso.IncassoData;
              sospeso.SosNumRic = incasso.NumeroDocumento;
              incasso.IncassoImporto = 0;
            }
          }
        }
      }
    }

    // Same rules as the D loop, applied to B rows with the amounts the D rows did not use.
    foreach (var sospeso in sospesi.Where(x => x.SosTipoDoc == "B").OrderBy(x => x.SosScadenza).ToList())
    {
      sospeso.SosIncasso = Convert.ToDecimal(0);

      if (sospeso.SosTotDoc - sospeso.SosTotAcc != 0)
      {
        foreach (var incasso in incassiDaSpalmare.Where(x => x.IncassoImporto != 0).OrderBy(x => x.IncassoData).ToList())
        {
          var saldo = sospeso.SosTotDoc - sospeso.SosTotAcc - sospeso.SosIncasso;
          if ((saldo != 0 || sospeso.SosId == ultimoSospeso.SosId) && incasso.IncassoImporto != 0)
          {
            if (saldo > incasso.IncassoImporto)
            {
              sospeso.SosIncasso += incasso.IncassoImporto;
              if (incasso.TipoDocumento == DocumentoType.INCASSO)
              {
                sospeso.SosIncassoUltimaRicevuta = incasso.IncassoImporto;
              }
              sospeso.SosDataInc = incasso.IncassoData;
              sospeso.SosNumRic = incasso.NumeroDocumento;
              incasso.IncassoImporto = 0;
            }
            else
            {
              sospeso.SosIncasso += saldo;
              if (incasso.TipoDocumento == DocumentoType.INCASSO)
              {
                sospeso.SosIncassoUltimaRicevuta = saldo;
              }
              sospeso.SosDataInc = incasso.IncassoData;
              sospeso.SosNumRic = incasso.NumeroDocumento;
              incasso.IncassoImporto -= saldo;
            }

            if (sospeso.SosId == ultimoSospeso.SosId)
            {
              sospeso.SosIncasso += incasso.IncassoImporto;
              if (incasso.TipoDocumento == DocumentoType.INCASSO)
              {
                sospeso.SosIncassoUltimaRicevuta += incasso.IncassoImporto;
              }
              sospeso.SosDataInc = incasso.IncassoData;
              sospeso.SosNumRic = incasso.NumeroDocumento;
              incasso.IncassoImporto = 0;
            }
          }
        }
      }
    }

    // Writes back every balance of the customer, including types other than D and B and rows with
    // nothing open.
    foreach (var sospeso in sospesi)
    {
      await _sospesoService.UpdateAsync(sospeso);
    }
  }

  public async Task TruncateAsync()
  {
    await _context.RemoveTable<Incasso>();
  }

  /// <summary>
  /// The id must exist: GetAsync returns null for an unknown id, and the next lookups read its
  /// fields.
  /// </summary>
  public async Task<string> GenerateDocumentAsync(int incassoRif)
  {
    var incasso = await GetAsync(incassoRif);
    var incassi = await GetByClienteAsync(incasso.IncassoCodCli);
    var sospesi = await _sospesoService.GetAsync(incasso.IncassoCodCli);
    // Keeps the balances whose receipt number equals this payment's document number, that is,
    // those whose last applied payment in the latest spreading was this one.
    var sospesiIncasso = sospesi.Where(x => x.SosNumRic == incasso.NumeroDocumento).ToList();
    var cliente = await _clienteService.GetAsync(incasso.IncassoCodCli);

    // Stampa
    var innerDoc = new System.Text.StringBuilder();
    var i = 0;
    // Because i is reset to 1 at a page break, each page holds 17 rows. Row y is 690 + i*30, so
    // rows 1 to 17 print from 720 to 1200, above the totals block at 1320.
    var iMax = 18;
    // Example: 40 printed rows give ceiling(40 / 17) = 3 pages. The count uses only the rows
    // that are listed.
    var pageTot = Math.Max(1, Math.Ceiling(Convert.ToDecimal(sospesiIncasso.Count(x => x.SosIncasso != 0)) / (iMax - 1)));
    var pageCurrent = 1;

    PrintHeader(innerDoc, incasso, pageCurrent, pageTot, cliente);

    var y = 690;

    foreach (var sospeso in sospesiIncasso.Where(x => x.SosIncasso != 0).OrderBy(x => x.SosDataDoc).ThenBy(x => x.SosNumDoc))
    {
      i += 1;
      // The 18th row closes the page with its page number, FORM and PRINT. It then starts a new
      // header and becomes row 1 of the next page.
      if (i == iMax)
      {
        innerDoc.AppendLine("ML 32");
        innerDoc.AppendLine("TEXT 7 0 56 1515");
        innerDoc.AppendLine($"Pagina {pageCurrent} di {pageTot}");
        innerDoc.AppendLine("ENDML");
        innerDoc.AppendLine("FORM");
        innerDoc.AppendLine("PRINT");

        pageCurrent += 1;
        PrintHeader(innerDoc, incasso, pageCurrent, pageTot, cliente);

        i = 1;
      }

      innerDoc.AppendLine("ML 32");
      innerDoc.AppendLine($"TEXT 7 0 57 {y + i * 30}");

      innerDoc.Append($" {sospeso.SosTipoDoc} {sospeso.SosNumDoc.PadRight(7, ' ')} {sospeso.SosDataDoc.ToString("dd/MM/yy")}");
      innerDoc.Append($"{sospeso.SosTotDoc.ToString("###,##0.00").PadLeft(10, ' ')}");
      // Amount paid before this receipt. Example: SosTotAcc 20, SosIncasso 80 and
      // SosIncassoUltimaRicevuta 30 give 70 here and 30 in the last column.
      innerDoc.Append($"{((sospeso.SosTotAcc + sospeso.SosIncasso - sospeso.SosIncassoUltimaRicevuta).ToString("###,##0.00")).PadLeft(16, ' ')}");
      innerDoc.AppendLine($"{sospeso.SosIncassoUltimaRicevuta.ToString("###,##0.00").PadLeft(16, ' ')}");

      innerDoc.AppendLine("ENDML");
    }

    var prefattura = incasso.SospesoPrecFattura;
    var predoc = incasso.SospesoPrecDdt;
    var importo_incasso = incasso?.IncassoImporto;

    // Total owed, then the balance after this payment. Example: 120 + 30 gives 150, and a payment
    // of 100 leaves 50.
    var subtotdov = prefattura + predoc;
    var subsosatt = subtotdov - (importo_incasso ?? 0);

    innerDoc.AppendLine("ML 32");
    innerDoc.AppendLine("TEXT 7 0 56 1320");

    var stampa = "";

    //Riga 1
    stampa = $"{"******".PadLeft(13, ' ')}         {prefattura.ToString("#,##0.00").PadLeft(13, ' ')}           {predoc.ToString("#,##0.00").PadLeft(13, ' ')}";
    innerDoc.AppendLine(stampa);
    innerDoc.AppendLine($"");
    //Riga 2
    stampa = $"{subtotdov.ToString("#,##0.00").PadLeft(13, ' ')}         {"******".PadLeft(13, ' ')}           {subsosatt.ToString("#,##0.00").PadLeft(13, ' ')}";
    innerDoc.AppendLine(stampa);

    innerDoc.AppendLine("ENDML");

    // Page number and print commands for the last page, which is also the only page when there are
    // 17 rows or fewer.
    innerDoc.AppendLine("ML 32");
    innerDoc.AppendLine("TEXT 7 0 56 1515");
    innerDoc.AppendLine($"Pagina {pageCurrent} di {pageTot}");
    innerDoc.AppendLine("ENDML");
    innerDoc.AppendLine("FORM");
    innerDoc.AppendLine("PRINT");
    return innerDoc.ToString();
  }

  /// <summary>
  /// Writes one page's fixed form, then the agent line, receipt number, date, customer block, the
  /// receive/refund sentence with its amount, and the column headings. It reads
  /// SharedResources.Agente, which must already be set.
  /// </summary>
  private static void PrintHeader(System.Text.StringBuilder sb, Incasso incasso, int pageCurrent, decimal pageTotal, Domains.Clienti.Cliente cliente)
  {
    var dateTime = incasso.IncassoData;

    // The Replace removes the 16-space indent that the verbatim literal picks up from the source
    // layout. If that indent changes, the command lines keep leading spaces.
    var intestazione = @"! 0 200 200 1580 1
                ^PQ2
                JOURNAL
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
                T90 7 0 325 454 Consegna
                T 7 0 270 0 ALFA DISTRIBUZIONE S.p.A.
                T 7 0 270 22 Via Roma, 1 - 00000 Paese (XX)
                T 7 0 270 44 Tel.+39 000 0000000 - Fax +39 000 0000001
                T 7 0 270 66 www.alfa-distribuzione.example - info@alfa-distribuzione.example
                T 0 2 270 91 C.F.P.Iva Reg.Impr.00000000000 REA XX n.00000 Cap.Soc.E.650.000 i.v.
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
                T 7 0 56 1289 Totale D.D.T.
                T 7 0 518 1289 Sospeso prec. D.D.T.
                T 7 0 54 1357 Totale dovuto
                T 7 0 250 1357 Acconto
                T 7 0 518 1357 Sospeso attuale
                T 7 0 57 1426 Firma operatore
                T 7 0 426 1426 Firma destinatario
                T90 0 2 796 360 A.S.L. N. 2 SAVONESE
                T 0 0 601 1512 CONTRIBUTO CONAI ASSOLTO
                ".Replace("                ", "");

    sb.AppendLine(intestazione);

    sb.AppendLine("ML 32");
    sb.AppendLine("TEXT 7 0 65 348");
    sb.AppendLine("");
    
    sb.AppendLine($"{SharedResources.Agente.AgeCod} {SharedResources.Agente.AgeTarga}");

    sb.AppendLine($"XE {SharedResources.Agente.AgeBollaXe}");
    sb.AppendLine("");
    sb.AppendLine("ENDML");
    sb.AppendLine("ML 32");
    sb.AppendLine("TEXT 7 0 65 227");
    sb.AppendLine("");

    var printCount = string.Empty;
    // The first print carries no mark; after one recorded print the header shows "(2)".
    if (incasso.IncassoPrintCount > 0)
    {
      printCount = $"({incasso.IncassoPrintCount+1})";
    }
    // The document number is padded to six digits, so 42 prints as 000042.
    sb.AppendLine($"Ricevuta n.{incasso.NumeroDocumento.ToString().PadLeft(6, '0')} {printCount}");
    sb.AppendLine($"{dateTime.ToString("dd/MM/yyyy")} {dateTime.ToString("HH:mm")}");
    sb.AppendLine("ENDML");

    sb.AppendLine("ML 32");
    sb.AppendLine("TEXT 7 0 360 207");
    sb.AppendLine($"{cliente.ClCod} {cliente.AnaRag1}");
    sb.AppendLine($"{cliente.AnaRag2}");
    sb.AppendLine($"{cliente.AnaIndirizzo}");
    sb.AppendLine($"{cliente.AnaCap} {cliente.AnaCitta} ({cliente.AnaProv})");
    sb.AppendLine("ENDML");

    sb.AppendLine("ML 32");
    sb.AppendLine("TEXT 7 0 57 540");
    // A positive amount reads as received; zero or a negative amount reads as refunded.
    if (incasso.IncassoImporto > 0)
    {
      sb.AppendLine(" A FRONTE DEI SEGUENTI DOCUMENTI RICEVIAMO LA SOMMA DI EURO");
    }
    else
    {
      sb.AppendLine(" A FRONTE DEI SEGUENTI DOCUMENTI RIMBORSIAMO LA SOMMA DI EURO");
    }
    var importoStr = incasso.IncassoImporto.ToString("###,##0.00");
    // Centres the amount in 61 characters padded with stars. Example: "150.00" (6 characters) gets
    // (61-6)/2 = 27 stars on the left and 28 on the right.
    var importo = importoStr.PadLeft((61 - importoStr.Length) / 2 + importoStr.Length, '*')
      .PadRight(61, '*');

    sb.AppendLine($"{importo}");

    sb.AppendLine("");
    sb.AppendLine("=============================================================");
    sb.AppendLine(" Documento           Importo      Acconti p.  Pagato odierno");
    sb.AppendLine("-------------------------------------------------------------");
    sb.AppendLine("ENDML");
  }
}
