/*
 * Maps the ClientiGruppiArticoli table, which pairs an indexed GrcCod with FgpCodart, their
 * descriptions and FgpCentro.
 */
using SQLite;

namespace TentataVenditaApp.Domains.ClientiGruppiArticoli
{
    [Table(nameof(ClientiGruppiArticoli))]
    public class ClientiGruppiArticoli
    {
        [Indexed]
        public int GrcCod { get; set; }

        public string GrcDesc { get; set; }

        public int FgpCodart { get; set; }

        public string ArtDesc { get; set; }

        public string FgpCentro { get; set; }
    }
}
