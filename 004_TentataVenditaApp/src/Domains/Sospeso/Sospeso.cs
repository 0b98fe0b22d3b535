/*
 * Maps the SQLite table Sospeso. Each row holds one document for a client code, with its totals,
 * collected amounts, receipt number, and optional collection and due dates. SQLite assigns SosId
 * on insert.
 */
using SQLite;

namespace TentataVenditaApp.Domains.Sospeso;

[Table("Sospeso")]
public class Sospeso
{
    [PrimaryKey, AutoIncrement] public int SosId { get; set; }

    public string SosCodCli { get; set; } = string.Empty;
    public DateTime SosDataDoc { get; set; }
    public string SosTipoDoc { get; set; } = string.Empty;
    public string SosNumDoc { get; set; } = string.Empty;
    public decimal SosTotDoc { get; set; }
    public decimal SosTotAcc { get; set; }
    public decimal SosIncasso { get; set; }
    public decimal SosIncassoUltimaRicevuta { get; set; }
    public DateTime? SosDataInc { get; set; }
    public int SosNumRic { get; set; }
    public DateTime? SosScadenza { get; set; }
}
