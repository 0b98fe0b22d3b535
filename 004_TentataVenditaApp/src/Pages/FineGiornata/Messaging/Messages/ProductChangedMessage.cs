/*
 * Message carrying one boolean, read by receivers through the inherited Value property.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace TentataVenditaApp.Pages.FineGiornata.Messaging.Messages;

public class ProductChangedMessage(bool value) : ValueChangedMessage<bool>(value);
