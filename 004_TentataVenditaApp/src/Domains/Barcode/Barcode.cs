/*
 * Maps rows of the Barcode table. No property carries a primary-key attribute.
 */
using SQLite;

namespace TentataVenditaApp.Domains.Barcode
{
    [Table(nameof(Barcode))]
    public class Barcode
    {
        public int CodBarArtCod { get; set; }

        public string CodBarCod { get; set; }

        public string CodBarTipo { get; set; }
    }
}
