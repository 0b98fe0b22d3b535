/*
 * Carries a bool flag in Value, sent to clear the current movement selection.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;
using TentataVenditaApp.Domains.Articoli;

namespace TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.Messaging.Messages
{
    public class UnselectMovimentoMessage(bool value)
        : ValueChangedMessage<bool>(value)
    {
    }
}
