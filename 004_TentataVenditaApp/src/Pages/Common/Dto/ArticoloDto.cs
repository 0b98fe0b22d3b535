/*
 * Carries one article's fields for display. Its string members default to empty rather than null.
 * Priority is not a source field: the order-search view model computes it and sorts by it.
 */
namespace TentataVenditaApp.Pages.Common.Dto
{
    public class ArticoloDto
    {
        public int ArtCod { get; set; }
        public string ArtDesc { get; set; } = string.Empty;
        public string ArtMinidesc { get; set; } = string.Empty;
        public string ArtUmisura { get; set; } = string.Empty;
        public int ArtPerciva { get; set; }
        public string ArtSiglaSconto { get; set; } = string.Empty;
        public double ArtFConv { get; set; }
        public decimal ArtScoMax { get; set; }
        public bool ArtInventario { get; set; }
        public double ArtPzPeso { get; set; }
        public int ArtPzCf { get; set; }
        public string ArtPzUm { get; set; } = string.Empty;
        public double ArtPzMinV { get; set; }
        public string ArtDicitura { get; set; } = string.Empty;
        /// <summary>
        /// A value of "0000000" passes the ordering-day filter on any day, and its count of '0'
        /// characters becomes Priority.
        /// </summary>
        public string ArtOrdinazioniDay { get; set; } = string.Empty;
        public string ArtVenditaDay { get; set; } = string.Empty;
        public bool ArtLottoEnabled { get; set; }
        public bool ArtScadenzaEnabled { get; set; }
        /// <summary>
        /// Higher values are listed first; 0 marks an empty or all-zero ordering-day pattern.
        /// </summary>
        public int Priority { get; set; }
    }
}
