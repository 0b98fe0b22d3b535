namespace TentataVenditaApp.Domains.ImportData.Dtos;

/// <summary>
/// Import record for one document entry with decimal totals. String fields start empty rather than
/// null, and SosScadenza is the only nullable date, so SosDataInc is DateTime.MinValue when not
/// supplied.
/// </summary>
public class SospesoDto
{
    public int SosId { get; set; }

    public DateTime SosDataDoc { get; set; }

    public decimal SosTotDoc { get; set; }

    public decimal SosTotAcc { get; set; }

    public int SosIncasso { get; set; }

    public DateTime SosDataInc { get; set; }

    public string SosCodCli { get; set; } = string.Empty;

    public string SosTipoDoc { get; set; } = string.Empty;

    public string SosNumDoc { get; set; } = string.Empty;

    public int SosNumRic { get; set; }

    public DateTime? SosScadenza { get; set; }
}
