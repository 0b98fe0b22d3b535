/*
 * Plain copy of GruppoCliente's properties, without the table and primary key attributes.
 */
namespace TentataVenditaApp.Domains.GruppiClienti;

public class GruppoClienteDto
{
    public int GrcCod { get; set; }

    public string GrcClFatt { get; set; }

    public bool GrcPagaDopo { get; set; }

    public bool GrcSost { get; set; }

    public bool GrcResiBollaSingola { get; set; }

    public int GrcNumBollePrintTV { get; set; }
}
