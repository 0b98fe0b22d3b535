/*
 * Names the focus targets Km through Prelevato, numbered 0 to 4 in declaration order.
 */
namespace TentataVenditaApp.Pages.FineGiornata.Enum;

public enum FineGiroFocus
{
    Km,
    Carburante,
    Autostrada,
    SpeseVarie,
    Prelevato
}
