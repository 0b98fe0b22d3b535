/*
 * Holds one row of ClienteService's view query. It carries the client columns that match by name,
 * IndirizzoCompleto built from address and city, and four group columns from the LEFT JOIN on
 * GruppiClienti.
 */
namespace TentataVenditaApp.Domains.Clienti
{
    public class ClienteDto
    {
        public string ClCod { get; set; }

        public string ClCliFatt { get; set; }

        public string AnaRag1 { get; set; }

        public string AnaRag2 { get; set; }

        public string AnaIndirizzo { get; set; }

        public string IndirizzoCompleto { get; set; }
        
        public int ClGrCanale { get; set; }

        public int ClListino { get; set; }

        public int GrcCod { get; set; }

        public bool GrcPagaDopo { get; set; }

        public string GrcClFatt { get; set; }

        public bool GrcResiBollaSingola { get; set; }
    }
}
