namespace TentataVenditaApp.Domains.ImportData.Dtos;

/// <summary>
/// Import record pairing a client-group code with an article; its strings start empty rather than
/// null.
/// </summary>
public class ClientiGruppiArticoliDto
{
    public int GrcCod { get; set; }

    public string GrcDesc { get; set; } = string.Empty;

    public int FgpCodart { get; set; }

    public string ArtDesc { get; set; } = string.Empty;

    public string FgpCentro { get; set; } = string.Empty;
}
