/*
 * Carries a bool flag in Value, sent to signal that an article has loaded.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;
using TentataVenditaApp.Domains.Articoli;

namespace TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.Messaging.Messages
{
    public class ArticoloLoadedMessage(bool value)
        : ValueChangedMessage<bool>(value)
    {
    }
}
