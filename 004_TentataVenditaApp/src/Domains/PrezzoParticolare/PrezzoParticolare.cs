/*
 * SQLite row with indexes on PpeClFo and PpeCodart, the two columns PrezzoParticolareService
 * filters on when looking up a row.
 */
using SQLite;

namespace TentataVenditaApp.Domains.PrezzoParticolare;

[Table("PrezzoParticolare")]
public class PrezzoParticolare
{
    [Indexed]
    public string PpeClFo { get; set; }
    [Indexed]
    public int PpeCodart { get; set; }
    public int PpeFinoa { get; set; }
    public decimal PpePrezzo { get; set; }
    public decimal PpeSconto1 { get; set; }
    public decimal PpeSconto2 { get; set; }
}
