namespace TentataVenditaApp.Domains.ImportData.Dtos;

/// <summary>
/// Import shape of a Giro row without GirKey, which GiroService's single-row lookup depends on.
/// </summary>
public class GiroDto
{
    public int GirGiorno { get; set; }
    public int GirProgr { get; set; }
    public string GirClie { get; set; }
    public int GirFlag { get; set; }
}
