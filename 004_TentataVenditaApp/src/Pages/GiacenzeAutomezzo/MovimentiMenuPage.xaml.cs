/*
 * Shows the movements menu bound to its injected view model and refreshes the agent header from
 * SharedResources each time the page appears.
 */
using TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.ViewModel;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Pages.GiacenzeAutomezzo;

public partial class MovimentiMenuPage : ContentPage
{
    public MovimentiMenuPage(MovimentiMenuViewModel viewModel)
    {
        InitializeComponent();

        BindingContext = viewModel;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        HeaderAgente.Agente = SharedResources.Agente;
        HeaderAgente.Settings = SharedResources.Settings;
    }
}
