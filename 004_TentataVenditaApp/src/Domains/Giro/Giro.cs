/*
 * SQLite-mapped row of the Giro table, keyed by the string GirKey, which GiroService reads and
 * updates.
 */
using SQLite;

namespace TentataVenditaApp.Domains.Giro;

[Table("Giro")]
public class Giro
{
    [PrimaryKey]
    public string GirKey { get; set; }

    public int GirGiorno { get; set; }
    public int GirProgr { get; set; }
    public string GirClie { get; set; }
    public int GirFlag { get; set; }
}
