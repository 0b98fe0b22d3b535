/*
 * Stock movement row joined with article data for display.
 */
namespace TentataVenditaApp.Domains.Magazzino.Dto;

public record MovimentoMagazzinoDto
{
    public int Id { get; set; }
    public int NumeroDocumento { get; set; }
    public TipoDocumento TipoDocumento { get; set; }
    public int ArtCod { get; set; }
    public string ArtDesc { get; set; } = string.Empty;
    public string ArtSiglaSconto { get; set; }
    public decimal? Quantita { get; set; }
    public string Lotto { get; set; } = string.Empty;
    public DateOnly? Scadenza { get; set; }
    
    /// <summary>
    /// Here ScadenzaString and Scadenza are separate properties, not linked to each other.
    /// </summary>
    public string ScadenzaString { get; set; }
    public DateTime Data { get; set; }
}
