/*
 * Plain transfer shapes for offers. OffertaDto mirrors an Offerte row. OffertaOmaggiDto drops the
 * single ArtCod and adds lists of article codes and two total fields. The three import shapes copy
 * their table rows field for field, except that GruppoCliente arrives as a string where the rows
 * store an int.
 */
using System;
using System.Collections.Generic;

namespace TentataVenditaApp.Domains.Offerte
{
    public class OffertaDto
    {
        public int OffertaCod { get; set; }
        public string OffertaDesc { get; set; }
        public int GruppoCliente { get; set; }
        public string Tipo { get; set; }
        public int ArtCod { get; set; }
        public decimal Prezzo { get; set; }
        public decimal Sconto { get; set; }
        public DateTime DaData { get; set; }
        public DateTime AData { get; set; }
    }

    /// <summary>
    /// Unlike OffertaOmaggi, this shape has no ArtCod. The article codes go into the two lists
    /// below, so one DTO can stand for several table rows with the same offer.
    /// </summary>
    public class OffertaOmaggiDto
    {
        public int OffertaCod { get; set; }
        public string OffertaDesc { get; set; }
        public int GruppoCliente { get; set; }
        public string Tipo { get; set; }
        public decimal Omaggi { get; set; }
        public decimal Controllo { get; set; }
        public DateTime DaData { get; set; }
        public DateTime AData { get; set; }
        /// <summary>
        /// Neither total has a matching column in the OfferteOmaggi row, so both stay at zero until
        /// a caller sets them.
        /// </summary>
        public decimal TotalQuantitaOmaggio { get; set; }
        public decimal TotalQuantitaVenduta { get; set; }
        /// <summary>
        /// Both lists start empty rather than null, so callers can add codes or read Count without
        /// a null check.
        /// </summary>
        public List<int> OffertaOmaggiCorArtOmaggiabili { get; set; } = new List<int>();
        public List<int> OffertaOmaggiCodArtControllo { get; set; } = new List<int>();
    }

    public class OffertaImportDto
    {
        public int OffertaCod { get; set; }
        public string OffertaDesc { get; set; }
        /// <summary>
        /// String here but int in the Offerta row, so a value must convert to an int before it can
        /// be stored there. A non-numeric group code cannot map directly.
        /// </summary>
        public string GruppoCliente { get; set; }
        public string Tipo { get; set; }
        public int ArtCod { get; set; }
        public decimal Prezzo { get; set; }
        public decimal Sconto { get; set; }
        public DateTime DaData { get; set; }
        public DateTime AData { get; set; }
    }

    public class OffertaOmaggiImportDto
    {
        public int OffertaCod { get; set; }
        public string OffertaDesc { get; set; }
        public string GruppoCliente { get; set; }
        public string Tipo { get; set; }
        public int ArtCod { get; set; }
        public decimal Omaggi { get; set; }
        public decimal Controllo { get; set; }
        public DateTime DaData { get; set; }
        public DateTime AData { get; set; }
    }

    public class OffertaOmaggiControlloImportDto
    {
        public int OffertaCod { get; set; }
        public string GruppoCliente { get; set; }
        public string Tipo { get; set; }
        public int ArtCod { get; set; }
        public DateTime DaData { get; set; }
        public DateTime AData { get; set; }
    }
}
