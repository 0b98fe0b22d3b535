/*
 * Stock of one article batch, read with its expiry kept as text and parsed on demand.
 */
namespace TentataVenditaApp.Domains.Magazzino.Dto;

public class ArticoloLottoGiacenzaDto
{
    public int Id { get; set; }
    public int ArtCod { get; set; }
    public string ArtDesc { get; set; }
    public string ArtUmisura { get; set; }
    public string ArtSiglaSconto { get; set; }
    public string Lotto { get; set; }

    public string ScadenzaString { get; set; }

    public DateOnly? Scadenza
    {
        get
        {
            // DateOnly.TryParse uses the current culture. Null or unreadable text gives a null
            // Scadenza instead of an error.
            if (DateOnly.TryParse(ScadenzaString, out var result))
            {
                return result;
            }

            return null;
        }
    }

    public decimal Giacenza { get; set; }
    public TipoDocumento TipoDocumento { get; set; }
    public bool ArtInventario { get; set; }
    public decimal ScaricoEffettivo { get; set; }
    public decimal GiacenzaAutomezzo { get; set; }
    public decimal Resi { get; set; }
    public bool IsConfirmed { get; set; }
}
