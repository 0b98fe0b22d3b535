/*
 * Carries a bool flag in Value, sent after a movement has been deleted.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;
using TentataVenditaApp.Domains.Articoli;

namespace TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.Messaging.Messages
{
    public class DeletedMovimentoMessage(bool value)
        : ValueChangedMessage<bool>(value)
    {
    }
}
