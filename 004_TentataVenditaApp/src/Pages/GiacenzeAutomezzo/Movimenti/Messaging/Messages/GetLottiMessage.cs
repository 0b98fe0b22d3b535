/*
 * Async request carrying an article code; the sender awaits the list of ArticoloLottoGiacenzaDto
 * that a recipient passes to Reply.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;
using System.Collections.Generic;
using TentataVenditaApp.Domains.Magazzino.Dto;

namespace TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.Messaging.Messages
{
    public class GetLottiMessage(int articoloCodice)
        : AsyncRequestMessage<List<ArticoloLottoGiacenzaDto>>
    {
        public int ArticoloCodice { get; } = articoloCodice;
    }
}
