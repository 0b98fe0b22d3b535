/*
 * Orders menu page whose buttons bind to OrdiniMenuViewModel commands; each appearance refreshes
 * the agent header from SharedResources.
 */
using TentataVenditaApp.Pages.Ordini.ViewModel;

namespace TentataVenditaApp.Pages.Ordini;

public partial class OrdiniMenuPage : ContentPage
{
    public OrdiniMenuPage(OrdiniMenuViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        HeaderAgente.Agente = Shared.SharedResources.Agente;
        HeaderAgente.Settings = Shared.SharedResources.Settings;
    }
}
