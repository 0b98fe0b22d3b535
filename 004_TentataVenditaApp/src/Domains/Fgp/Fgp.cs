/*
 * Maps the "Fgp" table, pairing a group code with an article code.
 */
using SQLite;

namespace TentataVenditaApp.Domains.Fgp;

[Table("Fgp")]
public class Fgp
{
    public int FgpGrFo { get; set; }
    public int FgpCodArt { get; set; }
}
