/*
 * Async request carrying an article code; a recipient answers through Reply, and the sender awaits
 * an Articolo that may be null.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;
using TentataVenditaApp.Domains.Articoli;

namespace TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.Messaging.Messages
{
    public class GetArticoloMessage(int articoloCodice)
        : AsyncRequestMessage<Articolo?>
    {
        public int ArticoloCodice { get; } = articoloCodice;
    }
}
