namespace TentataVenditaApp.Domains.ImportData.Dtos;

/// <summary>
/// Import copy of the GruppoCliente fields; it shares its name with the GruppiClienti namespace
/// DTO, so code with both namespaces in scope must qualify it.
/// </summary>
public class GruppoClienteDto
{
    public int GrcCod { get; set; }

    public string GrcClFatt { get; set; }

    public bool GrcPagaDopo { get; set; }

    public bool GrcSost { get; set; }

    public bool GrcResiBollaSingola { get; set; }

    public int GrcNumBollePrintTV { get; set; }
}
