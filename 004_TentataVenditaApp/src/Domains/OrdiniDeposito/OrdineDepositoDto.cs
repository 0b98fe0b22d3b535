/*
 * Row shape for OrdineDepositoService's joined query: the OrdineDeposito columns plus ArtPzUm from
 * Articoli, which the printout uses as the unit column unless TipoProdottoOrdineCod is above zero.
 */
namespace TentataVenditaApp.Domains.OrdiniDeposito
{
    public class OrdineDepositoDto
    {
        public int Id { get; set; }
        public int ArtCod { get; set; }
        public string ArtDesc { get; set; } = string.Empty;
        public string ArtPzUm { get; set; } = string.Empty;
        public int TipoProdottoOrdineCod { get; set; }
        public decimal Quantity { get; set; }
        public DateTime OrderDate { get; set; }
        public DateTime CreatedAt { get; set; } = DateTime.Now;
        public DateTime UpdatedAt { get; set; } = DateTime.Now;
    }
}
