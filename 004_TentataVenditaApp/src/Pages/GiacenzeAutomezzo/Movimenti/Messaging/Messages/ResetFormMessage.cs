/*
 * Carries a bool flag in Value, sent to ask recipients to reset the form.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;
using TentataVenditaApp.Domains.Articoli;

namespace TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.Messaging.Messages
{
    public class ResetFormMessage(bool value)
        : ValueChangedMessage<bool>(value)
    {
    }
}
