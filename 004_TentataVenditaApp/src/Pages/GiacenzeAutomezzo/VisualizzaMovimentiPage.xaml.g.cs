namespace TentataVenditaApp.Pages.GiacenzeAutomezzo;

public partial class VisualizzaMovimentiPage
{
}
