/*
 * Builds a menu page whose buttons each resolve another page from the service provider and push it
 * without animation, while the back button pops this page. Every time the page appears, it
 * refreshes the agent header from SharedResources and asks the general service whether three
 * buttons (FineGiro, Inventario and EsportaDati) should be enabled. The FineGiro button also
 * refuses to navigate while any parked DDT exists.
 */
using TentataVenditaApp.Pages.Controls;
using Microsoft.Extensions.DependencyInjection;
using TentataVenditaApp.Domains.Ddt;
using TentataVenditaApp.Domains.General;
using TentataVenditaApp.Shared;
using TentataVenditaApp.Domains.FineGiornata;

namespace TentataVenditaApp.Pages.FineGiornata;

public partial class FineGiornataMenuPage : ContentPage
{
    private readonly IServiceProvider _serviceProvider;
    private readonly IGeneralService _generalService;
    private readonly IDdtService _ddtService;

    public FineGiornataMenuPage(IServiceProvider serviceProvider, IGeneralService generalService, IDdtService ddtService)
    {
        InitializeComponent();
        _serviceProvider = serviceProvider;
        _generalService = generalService;
        _ddtService = ddtService;
    }

    /// <summary>
    /// This runs on each appearance, so the enable states are re-read every time the page is shown.
    /// The three service checks are awaited one after another, and each SetDisabledStyle call must
    /// come after its IsEnabled assignment because it reads that flag.
    /// </summary>
    protected override async void OnAppearing()
    {
        base.OnAppearing();

        HeaderAgente.Agente = SharedResources.Agente;
        HeaderAgente.Settings = SharedResources.Settings;

        var isFineGiroEnabled = await _generalService.IsFineGiroEnabled();
        BtnFineGiro.IsEnabled = isFineGiroEnabled;
        SetDisabledStyle(BtnFineGiro);

        var isInventarioEnabled = await _generalService.IsInventarioEnabled();
        BtnInventario.IsEnabled = isInventarioEnabled;
        SetDisabledStyle(BtnInventario);

        var isEsportaDatiEnabled = await _generalService.IsEsportaDatiEnabled();
        BtnEsportaDati.IsEnabled = isEsportaDatiEnabled;
        SetDisabledStyle(BtnEsportaDati);
    }

    /// <summary>
    /// The colours follow IsEnabled: a disabled button gets a dark grey background, white text and
    /// half opacity, while an enabled one returns to a white background, black text and full
    /// opacity. A null button is ignored.
    /// </summary>
    private void SetDisabledStyle(Button? button = null)
    {
        if (button != null)
        {
            if (!button.IsEnabled)
            {
                button.BackgroundColor = Colors.DarkGray;
                button.TextColor = Colors.White;
                button.Opacity = 0.5;
            }
            else
            {
                button.BackgroundColor = Colors.White;
                button.TextColor = Colors.Black;
                button.Opacity = 1;
            }
        }
    }

    private async void BtnFineGiro_Clicked(object sender, EventArgs e)
    {
        // Navigation is blocked when the view query with inPark set to true returns at least one
        // row.
        if ((await _ddtService.GetAllViewAsync(inPark: true)).Any())
        {
            await DisplayAlertAsync("Attenzione", "Non è possibile completare il fine giro se ci sono DDT in park. Si prega di completare o eliminare i DDT in park prima di procedere.", "OK");
            return;
        }

        // Pages are resolved on each click, and GetRequiredService throws if the type is not
        // registered.
        var page = _serviceProvider.GetRequiredService<FineGiro>();
        await Navigation.PushAsync(page, false);
    }

    private async void BtnDistintaVersamento_Clicked(object sender, EventArgs e)
    {
        var page = _serviceProvider.GetRequiredService<DistintaVersamentoMenuPage>();
        await Navigation.PushAsync(page, false);
    }

    private async void BtnInventario_Clicked(object sender, EventArgs e)
    {
        var page = _serviceProvider.GetRequiredService<Pages.GiacenzeAutomezzo.InventarioPage>();
        await Navigation.PushAsync(page, false);
    }

    private async void BtnStampe_Clicked(object sender, EventArgs e)
    {
        var page = _serviceProvider.GetRequiredService<StampeMenuPage>();
        await Navigation.PushAsync(page, false);
    }

    private async void BtnEsportaDati_Clicked(object sender, EventArgs e)
    {
        var page = _serviceProvider.GetRequiredService<ExportDataPage>();
        await Navigation.PushAsync(page, false);
    }

    private async void BtnIndietro_Clicked(object sender, EventArgs e)
    {
        await Navigation.PopAsync(false);
    }
}
