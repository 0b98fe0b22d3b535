/*
 * Bool-carrying messenger message; its own type keeps it apart from the other bool messages.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace TentataVenditaApp.Pages.Ordini.Messaging.Messages;

public class ArticoloNotFoundMessage : ValueChangedMessage<bool>
{
    public ArticoloNotFoundMessage(bool value) : base(value)
    {
    }
}
