using SQLite;

namespace TentataVenditaApp.Domains.OrdiniDeposito
{
    [Table("OrdineDeposito")]
    public class OrdineDeposito
    {
        /// <summary>
        /// The service keys its upserts on ArtCod, not on Id, so InsertOrUpdateAsync keeps one row
        /// per article.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Codice prodotto dell'articolo
        /// </summary>
        [Indexed]
        public int ArtCod { get; set; }

        public string ArtDesc { get; set; } = string.Empty;
        /// <summary>
        /// Added by ALTER TABLE in CreateTableAsync with default 0. A value above 0 makes the
        /// report print the unit as "U".
        /// </summary>
        public int TipoProdottoOrdineCod { get; set; }
        /// <summary>
        /// Quantità ordinata
        /// </summary>
        public decimal Quantity { get; set; }

        /// <summary>
        /// Data dell'ordine
        /// </summary>
        public DateTime OrderDate { get; set; }

        /// <summary>
        /// Data di creazione del record
        /// </summary>
        public DateTime CreatedAt { get; set; } = DateTime.Now;

        /// <summary>
        /// Data di ultima modifica del record
        /// </summary>
        public DateTime UpdatedAt { get; set; } = DateTime.Now;
    }
}
