namespace TentataVenditaApp.Domains.ImportData.Dtos;

/// <summary>
/// Import record linking one barcode string and its type to an integer article code.
/// </summary>
public class BarcodeDto
{
    public int CodBarArtCod { get; set; }
    public string CodBarCod { get; set; }
    public string CodBarTipo { get; set; }
}
