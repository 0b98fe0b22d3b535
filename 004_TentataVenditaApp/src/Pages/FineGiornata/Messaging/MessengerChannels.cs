/*
 * One shared weak-reference messenger instance, kept separate from the toolkit's default
 * messenger.
 */
using CommunityToolkit.Mvvm.Messaging;

namespace TentataVenditaApp.Pages.FineGiornata.Messaging;

public static class MessengerChannels
{
    public static IMessenger InventarioChannel { get; } = new WeakReferenceMessenger();
}
