/*
 * Stock line for one article, with the quantity available after returns.
 */
namespace TentataVenditaApp.Domains.Magazzino.Dto;

public class ArticoloGiacenzaDto
{
    public int ArtCod { get; set; }
    public string ArtDesc { get; set; }
    public string ArtUmisura { get; set; }
    public string ArtSiglaSconto { get; set; }
    public decimal Giacenza { get; set; }
    public decimal Reso { get; set; }

    /// <summary>
    /// Worked out on each read. Example: Giacenza 10 and Reso 2 give 8.
    /// </summary>
    public decimal Disponibilita => Giacenza - Reso;
    public bool ArtInventario { get; set; }
}
