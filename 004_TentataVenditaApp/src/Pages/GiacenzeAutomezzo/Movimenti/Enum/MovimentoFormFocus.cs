/*
 * Lists focus targets with explicit values; Unknown = 0 is also the default of the type.
 */
namespace TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.Enum;

public enum MovimentoFormFocus
{
    Unknown = 0,
    Articolo = 1,
    Quantita = 2,
    Lotto = 3,
    Scadenza = 4
}
