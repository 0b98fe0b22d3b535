/*
 * Empty marker message with no data; receivers react to its type alone.
 */
namespace TentataVenditaApp.Pages.FineGiornata.Messages;

public class ClienteInvalidMessage{}
