/*
 * Carries a MovimentoMagazzinoDto by reference in Value, so recipients get the sender's own
 * instance to save.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;
using TentataVenditaApp.Domains.Articoli;
using TentataVenditaApp.Domains.Magazzino.Dto;

namespace TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.Messaging.Messages
{
    public class SaveMovimentoMessage(MovimentoMagazzinoDto movimento)
        : ValueChangedMessage<MovimentoMagazzinoDto>(movimento)
    {
    }
}
