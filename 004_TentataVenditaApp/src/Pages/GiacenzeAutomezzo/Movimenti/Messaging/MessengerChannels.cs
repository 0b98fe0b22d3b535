/*
 * Three static, separate WeakReferenceMessenger instances: a message reaches only recipients
 * registered on the same channel, and registrations do not keep recipients alive.
 */
using CommunityToolkit.Mvvm.Messaging;

namespace TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.Messaging
{
    public static class MessengerChannels
    {
        public static IMessenger CaricoChannel { get; } = new WeakReferenceMessenger();
        public static IMessenger ScaricoChannel { get; } = new WeakReferenceMessenger();
        public static IMessenger MovimentiMessenger { get; } = new WeakReferenceMessenger();
    }

}
