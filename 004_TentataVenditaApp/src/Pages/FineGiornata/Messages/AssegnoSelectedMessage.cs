/*
 * Empty marker message with no data; its type alone is the signal.
 */
namespace TentataVenditaApp.Pages.FineGiornata.Messages;

using CommunityToolkit.Mvvm.Messaging.Messages;

public class AssegnoSelectedMessage{}
