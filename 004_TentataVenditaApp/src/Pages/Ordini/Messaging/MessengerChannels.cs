/*
 * One static messenger whose weak references let recipients be garbage-collected without
 * unregistering.
 */
using CommunityToolkit.Mvvm.Messaging;

namespace TentataVenditaApp.Pages.Ordini.Messaging;

public static class MessengerChannels
{
    public static IMessenger OrdiniChannel { get; } = new WeakReferenceMessenger();
}
