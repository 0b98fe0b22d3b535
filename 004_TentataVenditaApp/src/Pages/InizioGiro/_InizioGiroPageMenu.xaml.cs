namespace TentataVenditaApp.Pages.InizioGiro;

public partial class InizioGiroPageMenu
{
}
