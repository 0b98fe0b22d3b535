namespace TentataVenditaApp.Domains.ImportData.Dtos;

/// <summary>
/// Same fields as ClientiGruppiArticoliDto, but its strings have no initializer and stay null until
/// set.
/// </summary>
public class GruppiClientiArticoliDto
{
    public int GrcCod { get; set; }

    public string GrcDesc { get; set; }

    public int FgpCodart { get; set; }

    public string ArtDesc { get; set; }

    public string FgpCentro { get; set; }
}
