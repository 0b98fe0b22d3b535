/*
 * Defines the SQLite row for a payment received from a customer, plus two projections of it.
 * IncassoClienteDto adds the customer's name for lists. IncassoClienteSpalmatoDto is a working
 * copy whose amount is used up while payments are spread over the customer's open balances.
 */
using SQLite;
using TentataVenditaApp.Data;

namespace TentataVenditaApp.Domains.Incasso
{
    [Table("Incasso")]
    public class Incasso
    {
        [AutoIncrement, PrimaryKey]
        public int IncassoId { get; set; }
        public string IncassoCodCli { get; set; }
        public int NumeroDocumento { get; set; }
        public string TipoDocumento { get; set; }
        public DateTime IncassoData { get; set; }
        public decimal IncassoImporto { get; set; }
        public bool IsForzato { get; set; }
        /// <summary>
        /// Soft-delete flag. Deleted rows stay in the table, but the customer queries and the
        /// spreading of payments skip them.
        /// </summary>
        public bool IsDeleted { get; set; }
        public int TipoPagamento { get; set; }
        /// <summary>
        /// These two balances are printed as-is in the receipt footer and are not recalculated from
        /// the balance rows.
        /// </summary>
        public decimal SospesoPrecDdt { get; set; }
        public decimal SospesoPrecFattura { get; set; }
        public int IncassoPrintCount { get; set; }
    }

    public class IncassoClienteDto
    {
        public int IncassoId { get; set; }
        public string IncassoCodCli { get; set; } = string.Empty;
        /// <summary>
        /// Filled by the join query as the customer's two name fields joined with a space.
        /// </summary>
        public string AnaDesc { get; set; } = string.Empty;
        public int NumeroDocumento { get; set; }
        public string TipoDocumento { get; set; } = string.Empty;
        public DateTime IncassoData { get; set; }
        public decimal IncassoImporto { get; set; }
        public bool IsForzato { get; set; }

    }
    public class IncassoClienteSpalmatoDto
    {
        public int NumeroDocumento { get; set; }
        public string TipoDocumento { get; set; } = string.Empty;
        public DateTime IncassoData { get; set; }
        public decimal IncassoImporto { get; set; }
    }
}
