/*
 * Maps the same Sospeso table without key attributes. SosDataInc is not nullable here, and there
 * is no last-receipt field.
 */
using SQLite;
using TentataVenditaApp.Data;

namespace TentataVenditaApp.Domains.Sospeso;

[Table("Sospeso")]
public class SospesoDto
{
    public int SosId { get; set; }

    public string SosCodCli { get; set; } = string.Empty;
    public DateTime SosDataDoc { get; set; }
    public string SosTipoDoc { get; set; } = string.Empty;
    public string SosNumDoc { get; set; } = string.Empty;
    public decimal SosTotDoc { get; set; }
    public decimal SosTotAcc { get; set; }
    public decimal SosIncasso { get; set; }
    public DateTime SosDataInc { get; set; }
    public int SosNumRic { get; set; }
    /// <summary>
    /// This is derived, not stored: SosTotAcc 30 and SosIncasso 20 give 50.
    /// </summary>
    public decimal SosTotalePagato => SosTotAcc + SosIncasso;
    public DateTime? SosScadenza { get; set; }
}
