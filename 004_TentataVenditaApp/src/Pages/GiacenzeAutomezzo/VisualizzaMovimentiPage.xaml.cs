/*
 * A page whose bindings resolve against the injected view model; each time it appears, the header
 * is refreshed from shared agent and settings, and the back button returns to the previous page.
 */
using System.CodeDom.Compiler;
using TentataVenditaApp.Pages.GiacenzeAutomezzo.ViewModel;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Pages.GiacenzeAutomezzo;

public partial class VisualizzaMovimentiPage : ContentPage
{

    public VisualizzaMovimentiPage(VisualizzaMovimentiViewModel viewModel)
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

    private async void BtnIndietroInitGiro_Clicked(object sender, EventArgs e)
    {
        // Passing false pops without a transition animation.
        await Navigation.PopAsync(false);
    }
}
