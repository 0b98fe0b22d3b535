/*
 * Carries an int in the message's Value, sent when an article code changes.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;
using TentataVenditaApp.Domains.Articoli;

namespace TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.Messaging.Messages
{
    public class ArticoloCodiceChangedMessage(int value)
        : ValueChangedMessage<int>(value)
    {
    }
}
