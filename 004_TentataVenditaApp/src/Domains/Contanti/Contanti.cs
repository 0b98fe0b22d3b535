/*
 * Maps the Contanti table as one row per Taglio, its decimal primary key.
 */
using SQLite;

namespace TentataVenditaApp.Domains.Contanti
{
    [Table("Contanti")]
    public class Contanti
    {
        [PrimaryKey, Indexed]
        public decimal Taglio { get; set; }

        public int Quantita { get; set; }

        public decimal Importo { get; set; }
    }
}
