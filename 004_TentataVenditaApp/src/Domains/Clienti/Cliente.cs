/*
 * Maps the Clienti table through sqlite-net attributes: the delivery address, the Legale address
 * fields, pricing and payment settings, and flags, all stored as given. ClienteService reads this
 * table directly and also joins it to GruppiClienti through ClGrCanale.
 */
using SQLite;

namespace TentataVenditaApp.Domains.Clienti
{
    [Table("Clienti")]
    public class Cliente
    {
        /// <summary>
        /// ClCod is the string key that ClienteService.GetAsync(string) looks up by and that the
        /// single-client view query matches on.
        /// </summary>
        [PrimaryKey]
        public string ClCod { get; set; }

        public string ClCliFatt { get; set; }

        public string AnaRag1 { get; set; }

        public string AnaRag2 { get; set; }

        public string AnaIndirizzo { get; set; }

        public string AnaCap { get; set; }

        public string AnaCitta { get; set; }

        public string AnaProv { get; set; }

        public int ClListino { get; set; }

        public int ClFascia { get; set; }

        public bool ClPagameImme { get; set; }

        public int ClGFido { get; set; }

        public decimal ClImpFido { get; set; }

        /// <summary>
        /// ClGrCanale is the column that the view queries join to GruppiClienti.GrcCod.
        /// </summary>
        public int ClGrCanale { get; set; }

        public int ClCodAge { get; set; }

        public int ClCasse { get; set; }

        public int ClBidoni { get; set; }

        public int ClCodivani { get; set; }

        public bool ClValBol { get; set; }

        /// <summary>
        /// When true, ClienteService.GetAsync() and the list view leave this client out.
        /// </summary>
        public bool ClNoBolle { get; set; }

        public string ClgCentro { get; set; }

        public int ClPagam { get; set; }

        public string PagDesc { get; set; }

        public string AnaRag1Legale { get; set; }

        public string AnaRag2Legale { get; set; }

        public string AnaIndirizzoLegale { get; set; }

        public string AnaCapLegale { get; set; }

        public string AnaCittaLegale { get; set; }

        public string AnaProvLegale { get; set; }

        public DateTime DataRegistrazione { get; set; }

        public string OrdineEffettuato { get; set; }
    }
}
