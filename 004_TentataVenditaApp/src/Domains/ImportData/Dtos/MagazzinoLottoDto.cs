namespace TentataVenditaApp.Domains.ImportData.Dtos;

/// <summary>
/// Import record for an article lot with a decimal MagLotCarico; MagLotScadenza may be null and
/// MagLotLotto defaults to empty.
/// </summary>
public class MagazzinoLottoDto
{
    public int MagLotCodArt { get; set; }

    public string MagLotLotto { get; set; } = string.Empty;

    public decimal MagLotCarico { get; set; }

    public DateOnly? MagLotScadenza { get; set; }
}
