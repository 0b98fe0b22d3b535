namespace TentataVenditaApp.Domains.ImportData.Dtos;

/// <summary>
/// Import record for one price-list entry: list number, article code, validity date and two decimal
/// prices.
/// </summary>
public class ListinoDto
{
    public int IdListinoArticolo { get; set; }

    public int NumeroListino { get; set; }

    public DateTime Validita { get; set; }

    public int CodiceArticolo { get; set; }

    public decimal PrezzoListino { get; set; }

    public decimal PrezzoPubblico { get; set; }
}
