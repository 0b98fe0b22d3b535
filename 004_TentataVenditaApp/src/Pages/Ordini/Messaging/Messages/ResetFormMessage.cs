/*
 * Bool-carrying messenger message; receivers subscribe by this class type rather than by value.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace TentataVenditaApp.Pages.Ordini.Messaging.Messages;

public class ResetFormMessage : ValueChangedMessage<bool>
{
    public ResetFormMessage(bool value) : base(value)
    {
    }
}
