/*
 * Carries a bool flag in Value, sent to signal that a movement has loaded.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;
using TentataVenditaApp.Domains.Articoli;

namespace TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.Messaging.Messages
{
    public class MovimentoLoadedMessage(bool value)
        : ValueChangedMessage<bool>(value)
    {
    }
}
