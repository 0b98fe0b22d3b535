/*
 * SQLite mappings for three offer tables that share OffertaCod, GruppoCliente, Tipo, ArtCod and a
 * DaData to AData validity range. OffertaOmaggiControllo has only those shared columns, while the
 * other two add OffertaDesc and their own amount columns.
 */
using SQLite;

namespace TentataVenditaApp.Domains.Offerte;

[Table("Offerte")]
public class Offerta
{
    /// <summary>
    /// OffertaCod is indexed but not a primary key, so several rows may share a code. None of these
    /// three tables declares a primary key.
    /// </summary>
    [Indexed]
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

[Table("OfferteOmaggi")]
public class OffertaOmaggi
{
    [Indexed]
    public int OffertaCod { get; set; }
    public string OffertaDesc { get; set; }
    public int GruppoCliente { get; set; }
    public string Tipo { get; set; }
    public int ArtCod { get; set; }
    public decimal Omaggi { get; set; }
    public decimal Controllo { get; set; }
    public DateTime DaData { get; set; }
    public DateTime AData { get; set; }
}

[Table("OfferteOmaggiControllo")]
public class OffertaOmaggiControllo
{
    [Indexed]
    public int OffertaCod { get; set; }
    public int GruppoCliente { get; set; }
    public string Tipo { get; set; }
    public int ArtCod { get; set; }
    public DateTime DaData { get; set; }
    public DateTime AData { get; set; }
}
