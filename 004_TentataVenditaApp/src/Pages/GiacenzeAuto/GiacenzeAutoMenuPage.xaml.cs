/*
 * Menu page for vehicle stock that fills its header from shared agent and settings data whenever
 * it appears; its buttons resolve target pages from the injected service provider and push them
 * without animation, or pop back.
 */
using Microsoft.Extensions.DependencyInjection;

namespace TentataVenditaApp.Pages.GiacenzeAuto;

public partial class GiacenzeAutoMenuPage : ContentPage
{
    private readonly IServiceProvider _serviceProvider;

    public GiacenzeAutoMenuPage(IServiceProvider serviceProvider)
    {
        InitializeComponent();
        _serviceProvider = serviceProvider;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        // Set on every appearance, so returning from a pushed page shows the current shared
        // values.
        HeaderAgente.Agente = Shared.SharedResources.Agente;
        HeaderAgente.Settings = Shared.SharedResources.Settings;
    }

    private async void BtnVisualizzaGiacenze_Clicked(object sender, EventArgs e)
    {
        // Throws if the page type is not registered.
        var page = _serviceProvider.GetRequiredService<GiacenzeAutomezzo.VisualizzaGiacenzePage>();
        await Navigation.PushAsync(page, false);
    }

    private async void BtnMovimenti_Clicked(object sender, EventArgs e)
    {
        var page = _serviceProvider.GetRequiredService<GiacenzeAutomezzo.MovimentiMenuPage>();
        await Navigation.PushAsync(page, false);
    }
    private async void BtnIndietro_Clicked(object sender, EventArgs e)
    {
        await Navigation.PopAsync(false);
    }
}
