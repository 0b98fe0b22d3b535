/*
 * Manages the Assegni table and renders it as a printable cheque list. GetAllViewAsync joins
 * cheques to client names, and InsertOrReplaceBulkAsync turns DTOs back into rows.
 * GenerateDocumentAsync builds the printer text from the view, adds the cash total from
 * IContantiService, and calls PrintHeader at the top of every page. PrintHeader reads agent
 * details from Shared.SharedResources.Agente, so that object must be set before a document is
 * generated.
 */
namespace TentataVenditaApp.Domains.Assegni;

public class AssegnoService : Utilities.IDatabaseService<Assegno, AssegnoDto>, IAssegnoService
{
    private readonly Data.DatabaseContext _context;
    private readonly Domains.Contanti.IContantiService _contantiService;

    public AssegnoService(Data.DatabaseContext context, Domains.Contanti.IContantiService contantiService)
    {
        _context = context;
        _contantiService = contantiService;
    }
    
    /// <inheritdoc />
    public async Task<IList<Assegno>> GetAsync()
    {
        var result = await _context.GetAllAsync<Assegno>();

        return result.ToList();
    }

    /// <summary>
    /// The table is created first so the query still works on a fresh database. The LEFT JOIN keeps
    /// cheques whose DasCliente matches no ClCod, and for those rows AnaDesc is null. In SQLite,
    /// `||` also gives null if either AnaRag1 or AnaRag2 is null.
    /// </summary>
    public async Task<IList<AssegnoDto>?> GetAllViewAsync ()
    {
        await _context.CreateTableIfNotExists<Assegno>();

        var sql = "SELECT a.*, c.AnaRag1 || c.AnaRag2 AS AnaDesc " +
                  "FROM Assegni a " +
                  "LEFT JOIN Clienti c on c.ClCod=a.DasCliente ";
        
        var result = await _context.QueryAsync<AssegnoDto>(sql);
        return result;
    }
    
    /// <inheritdoc />
    public async Task<Assegno> GetAsync(int dasId)
    {
        var result = await _context.GetFilteredAsync<Assegno>(x => x.DasId == dasId);
        
        return result.FirstOrDefault();
    }

    /// <inheritdoc />
    public async Task<Assegno> InsertAsync(Assegno assegno)
    {
        await _context.AddItemAsync(assegno);

        return assegno;
    }
    
    /// <inheritdoc />
    public async Task<List<Assegno>> InsertBulkAsync(List<Assegno> assegni)
    {
        await _context.AddItemsAsync(assegni);

        return assegni;
    }

    /// <inheritdoc />
    public async Task<bool> InsertOrReplaceBulkAsync(List<AssegnoDto> items)
    {
        // Copies each DTO into an Assegno. AnaDesc is dropped because it comes from the join and
        // is not a column of the table.
        var l = items.Select(item => new Assegno()
        {
            DasId = item.DasId,
            DasAge = item.DasAge,
            DasData = item.DasData,
            DasNum = item.DasNum,
            DasAbi = item.DasAbi,
            DasCab = item.DasCab,
            DasImp = item.DasImp,
            DasXe = item.DasXe,
            DasCliente = item.DasCliente
        }).ToList();

        // Starts every insert-or-replace at once and awaits them together. The method returns true
        // only if every call reports success, and an empty input list also returns true.
        var tasks = new List<Task<bool>>();
        foreach (var item in l)
        {
            tasks.Add(_context.InsertOrReplaceItemAsync(item));
        }

        return (await Task.WhenAll(tasks)).All(success => success);
    }

    /// <inheritdoc />
    public async Task TruncateAsync()
    {
        await _context.RemoveTable<Assegno>();
    }
    
    /// <inheritdoc />
    public async Task CreateTableAsync()
    {
        await _context.CreateTableIfNotExists<Assegno>();
    }

    /// <inheritdoc />
    public async Task<bool> DeleteAsync(int id)
    {
        var result = await _context.DeleteItemByKeyAsync<Assegno>(id);

        return result;
    }

    /// <summary>
    /// Builds the printer text for the cheque list: a header, one line per cheque, a 62-character
    /// rule, then the cheque, cash and overall totals. Every page ends with ENDML, FORM and PRINT.
    /// </summary>
    public async Task<string> GenerateDocumentAsync()
    {
        var assegni = await GetAllViewAsync();

        var sb = new System.Text.StringBuilder();

        // lineNum counts cheque rows on the current page. When it reaches 25, a new page starts
        // and the current row becomes row 1 of that page, so each page holds 24 rows. For example,
        // 30 cheques give 24 rows on the first page and 6 on the second.
        int lineNum = 0;
        int lineForPage = 25;

        var title = "D I S T I N T A   A S S E G N I";
        var header = "CLIENTE NUMERO     ABI   CAB      DATA                IMPORTO";


        PrintHeader(sb, title, header);

        foreach (AssegnoDto assegno in assegni)
        {
            lineNum++;
            if(lineNum == lineForPage)
            {
                // These lines close the multi-line text block opened by ML 32 and print the
                // current page before the next header starts a new one.
                sb.AppendLine("ENDML");
                sb.AppendLine("FORM");
                sb.AppendLine("PRINT");
                PrintHeader(sb, title, header);
                lineNum = 1;
            }

            // Columns use fixed widths: client 7 (left-aligned), number 10, ABI 5, CAB 5, date 10,
            // six spaces, then amount 14, for 61 characters per row. Padding never truncates, so a
            // longer value pushes the columns that follow it to the right.
            var cliente = assegno.DasCliente.PadRight(7,' ');
            var numero = assegno.DasNum.PadLeft(10, ' ');
            var abi = assegno.DasAbi.PadLeft(5, ' ');
            var cab = assegno.DasCab.PadLeft(5, ' ');
            var data = assegno.DasData.ToString("dd/MM/yyyy").PadLeft(10, ' ');
            // The format uses the current culture's separators, for example 1234.5 becomes
            // "1.234,50" under Italian settings.
            var importo = assegno.DasImp.ToString("#,##0.00").PadLeft(14, ' ');
            sb.AppendLine($"{cliente} {numero} {abi} {cab} {data}      {importo}");
        }

        sb.AppendLine("".PadLeft(62, '='));
        // Each total line is a label padded to 31 characters plus an amount right-aligned in 30,
        // matching the 61-character rows above.
        var totalWidth = 31;
        var totaleImporto1 = assegni.Sum(x => x.DasImp);
        var right1 = totaleImporto1.ToString("#,##0.00").PadLeft(30, ' ');
        var left1 = "TOTALE".PadRight(totalWidth, ' ');
        sb.AppendLine($"{left1}{right1}");
        sb.AppendLine(string.Empty);
        sb.AppendLine(string.Empty);

        // The cash total is added to the cheque total, so cheques of 300.00 and cash of 150.00
        // print TOTALE VERSAMENTO 450.00.
        var allContanti = await _contantiService.GetAllViewAsync();
        var totaleContanti = allContanti.Sum(x => x.Importo);
        var totaleVersamento = totaleImporto1 + totaleContanti;
        var left = "TOTALE CONTANTI".PadRight(totalWidth, ' ');
        var right2 = totaleContanti.ToString("#,##0.00").PadLeft(30, ' ');
        sb.AppendLine($"{left}{right2}");

        left = "TOTALE ASSEGNI".PadRight(totalWidth, ' ');
        var right = totaleImporto1.ToString("#,##0.00").PadLeft(30, ' ');
        sb.AppendLine($"{left}{right}");

        left = "TOTALE VERSAMENTO".PadRight(totalWidth, ' ');
        var right3 = totaleVersamento.ToString("#,##0.00").PadLeft(30, ' ');
        sb.AppendLine($"{left}{right3}");


        // finish it
        sb.AppendLine("ENDML");
        sb.AppendLine("FORM");
        sb.AppendLine("PRINT");

        return sb.ToString();
    }

    /// <summary>
    /// Writes the label start line, printer setup, logos and fixed company text, then opens a
    /// multi-line text block with ML 32. Every line after that, including the page's cheque rows,
    /// belongs to the block until ENDML.
    /// </summary>
    private static void PrintHeader(System.Text.StringBuilder sb, string title, string header)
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
        sb.AppendLine("T 7 0 270 22 Via Roma, 1 - 00000 Cittadina (XX)");
        sb.AppendLine("T 7 0 270 44 Tel.+39 000 0000000 - Fax +39 000 0000001");
        sb.AppendLine("T 7 0 270 66 www.dorrilor.example - info@dorrilor.example");
        sb.AppendLine("T 0 2 270 91 C.F.P.Iva Reg.Impr.00000000000 REA XX n.00000 Cap.Soc.E.000.000 i.v.");
        sb.AppendLine("ML 32");
        sb.AppendLine("TEXT 7 0 52 125");
        // Reads Shared.SharedResources.Agente directly, so this line throws if that object is
        // null.
        sb.AppendLine("AGENTE N. " + Shared.SharedResources.Agente.AgeCod + "             TARGA N. " +
                      Shared.SharedResources.Agente.AgeTarga);
        // The date is the round date from HeadDataGiro, while the time is the current clock time
        // when the document is generated.
        sb.AppendLine(
            $"{Shared.SharedResources.Agente.HeadDataGiro.ToString("dd/MM/yyyy")} {DateTime.Now.ToString("HH:mm")}      DDT XE N. {Shared.SharedResources.Agente.AgeBollaXe}");

        sb.AppendLine(title);
        sb.AppendLine("".PadLeft(62, '='));
        // A blank header skips the column-heading row and leaves only the title and the rule.
        if (!string.IsNullOrWhiteSpace(header))
            sb.AppendLine(header);
    }
}
