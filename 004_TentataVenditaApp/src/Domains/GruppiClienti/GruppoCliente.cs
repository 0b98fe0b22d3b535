/*
 * SQLite-mapped row of the GruppiClienti table, keyed by the integer GrcCod, with four flag-like
 * fields and one count.
 */
using SQLite;

namespace TentataVenditaApp.Domains.GruppiClienti;

[Table("GruppiClienti")]
public class GruppoCliente
{
    [PrimaryKey]
    public int GrcCod { get; set; }

    public string GrcClFatt { get; set; }

    public bool GrcPagaDopo { get; set; }

    public bool GrcSost { get; set; }

    public bool GrcResiBollaSingola { get; set; }

    public int GrcNumBollePrintTV { get; set; }
}
