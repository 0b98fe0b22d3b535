/*
 * Carries the newly selected MovimentoMagazzinoDto by reference, so recipients share the sender's
 * object.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;
using TentataVenditaApp.Domains.Articoli;
using TentataVenditaApp.Domains.Magazzino.Dto;

namespace TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.Messaging.Messages
{
    public class SelectedMovimentoChangedMessage(MovimentoMagazzinoDto value)
        : ValueChangedMessage<MovimentoMagazzinoDto>(value)
    {
    }
}
