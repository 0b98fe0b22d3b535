namespace TentataVenditaApp.Domains.ImportData.Dtos;

/// <summary>
/// Import pair of an integer code and a description that starts empty.
/// </summary>
public class TipoProdottoOrdineDto
{
    public int Codice { get; set; }
    public string Descrizione { get; set; } = string.Empty;
}
