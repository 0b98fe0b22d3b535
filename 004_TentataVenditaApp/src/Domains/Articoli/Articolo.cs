/*
 * A SQLite-mapped row for the "Articoli" table. ArtCod is both primary key and index, and three
 * text columns are indexed so SQLite can filter on them without a full scan.
 */
using SQLite;

namespace TentataVenditaApp.Domains.Articoli;

[Table("Articoli")]
public class Articolo
{
    

    /// <summary>
    /// The key that ArticoloService.GetAsync(int) matches against.
    /// </summary>
    [Indexed][PrimaryKey]
        public int ArtCod { get; set; }

        [Indexed]
        public string ArtDesc { get; set; }

        [Indexed]
        public string ArtMinidesc { get; set; }

        public string ArtUmisura { get; set; }

        public int ArtPerciva { get; set; }

        public string ArtSiglaSconto { get; set; }

        public double ArtFConv { get; set; }

        public decimal ArtScoMax { get; set; }

        public bool ArtInventario { get; set; }

        public double ArtPzPeso { get; set; }

        public int ArtPzCf { get; set; }

        public string ArtPzUm { get; set; }

        public double ArtPzMinV { get; set; }

        public string ArtDicitura { get; set; }

        /// <summary>
        /// Indexed like ArtDesc and ArtMinidesc. ArtVenditaDay below is not indexed.
        /// </summary>
        [Indexed]
        public string ArtOrdinazioniDay { get; set; }

        public string ArtVenditaDay { get; set; }
        
        public bool ArtLottoEnabled { get; set; }

        public bool ArtScadenzaEnabled { get; set; }
}
