/*
 * Header of a stock movement document.
 */
namespace TentataVenditaApp.Domains.Magazzino.Dto;

public class DocumentoMagazzinoDto
{
    public int Id { get; set; }
    public int NumeroDocumento { get; set; }
    public TipoDocumento TipoDocumento { get; set; }
    public DateTime Data { get; set; }
}
