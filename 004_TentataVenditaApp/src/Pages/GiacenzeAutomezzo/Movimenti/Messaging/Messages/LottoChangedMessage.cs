/*
 * Carries a bool flag in Value, sent when the selected lot changes.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;
using TentataVenditaApp.Domains.Articoli;

namespace TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.Messaging.Messages
{
    public class LottoChangedMessage(bool value)
        : ValueChangedMessage<bool>(value)
    {
    }
}
