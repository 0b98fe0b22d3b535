/*
 * A menu page for the start of a route that shows the agent header from SharedResources and offers
 * three actions: open the route-data page, print the load DDT, or go back. Pages come from the
 * service provider, so each one must be registered there.
 */
using Microsoft.Maui.Storage;
using TentataVenditaApp.Domains.Magazzino;
using TentataVenditaApp.Pages.Common;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Pages.InizioGiro;

public partial class InizioGiroPageMenu : ContentPage
{
    private readonly IServiceProvider _serviceProvider;
    private readonly IMagazzinoService _magazzinoService;

    public InizioGiroPageMenu(
        IServiceProvider serviceProvider,
        IMagazzinoService magazzinoService)
    {
        InitializeComponent();

        _serviceProvider = serviceProvider;
        _magazzinoService = magazzinoService;

    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        // This runs on every appearance, not just in the constructor, so the header shows the
        // current SharedResources values when returning to this page.
        HeaderAgente.Agente = SharedResources.Agente;
        HeaderAgente.Settings = SharedResources.Settings;
    }



    private async void BtnDatiGiro_Clicked(object sender, EventArgs e)
    {
        var datiDelGiroPage = _serviceProvider.GetRequiredService<DatiDelGiroPage>();
        await Navigation.PushAsync(datiDelGiroPage, false);
    }

    private async void BtnStampaDDtCarico_Clicked(object sender, EventArgs e)
    {
        // The HTML is built before the print page is resolved, so if generation throws, nothing is
        // pushed.
        string htmlContent = await _magazzinoService.GeneraDocumentDdtCaricoAsync();

        var printPage = _serviceProvider.GetRequiredService<PrintPage>();
        printPage.DocumentToPrint = htmlContent;
        printPage.TitleHeader = "STAMPA DDT DI CARICO";
        // After a successful print, this pops the top page, the print page pushed below, and
        // returns to this menu.
        printPage.OnPrintSuccessCallback = async () =>
        {
            await Navigation.PopAsync(false);
        };

        await Navigation.PushAsync(printPage, false);
    }

    private async void BtnBack_Clicked(object sender, EventArgs e)
    {
        await Navigation.PopAsync(false);
    }
}
