/*
 * Carries the quantity as a string rather than a number, so any parsing is left to the recipient.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;
using TentataVenditaApp.Domains.Articoli;

namespace TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.Messaging.Messages
{
    public class QuantitaChangedMessage(string value)
        : ValueChangedMessage<string>(value)
    {
    }
}
