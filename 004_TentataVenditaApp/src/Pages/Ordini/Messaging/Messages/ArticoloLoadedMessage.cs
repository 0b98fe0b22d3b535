/*
 * Bool-carrying messenger message; receivers register for this distinct type, not the payload.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace TentataVenditaApp.Pages.Ordini.Messaging.Messages;

public class ArticoloLoadedMessage : ValueChangedMessage<bool>
{
    public ArticoloLoadedMessage(bool value) : base(value)
    {
    }
}
