/*
 * Maps rows of the ClientePagamenti table, which link GrcPagamGrcCod, GrcPagamFamigliaCod and
 * GrcPagamPagCod without a declared primary key.
 */
using SQLite;

namespace TentataVenditaApp.Domains.ClientePagamenti
{
    [Table("ClientePagamenti")]
    public class ClientePagamenti
    {
        public int GrcPagamGrcCod { get; set; }

        public string GrcPagamFamigliaCod { get; set; }

        public int GrcPagamPagCod { get; set; }
    }
}
