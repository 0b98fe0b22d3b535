/*
 * View model for the orders menu. Each [RelayCommand] method becomes a bindable command, such as
 * GoToOrdiniCommand. The navigation commands go through INavigationService. Printing builds the
 * whole document text from the deposit-order service first, then opens a PrintPage with it.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using TentataVenditaApp.Domains.Ordini;
using TentataVenditaApp.Domains.OrdiniDeposito;
using TentataVenditaApp.Pages.Common;
using TentataVenditaApp.Pages.GiacenzeAutomezzo.Navigation;

namespace TentataVenditaApp.Pages.Ordini.ViewModel;

public partial class OrdiniMenuViewModel : ObservableObject
{
    private readonly IServiceProvider _serviceProvider;
    private readonly INavigationService _navigationService;
    private readonly IOrdineDepositoService _ordineDepositoService;

    public OrdiniMenuViewModel(
        IServiceProvider serviceProvider,
        INavigationService navigationService,
        IOrdineDepositoService ordineDepositoService)
    {
        _serviceProvider = serviceProvider;
        _navigationService = navigationService;
        _ordineDepositoService = ordineDepositoService;
    }

    [RelayCommand]
    public async Task GoToOrdiniAsync()
    {
        // Null means no navigation parameter is passed to the order-entry page.
        await _navigationService.NavigateToAsync<OrdiniPage>(null);
    }

    [RelayCommand]
    public async Task GoToInvioOrdiniAsync()
    {
        await _navigationService.NavigateToAsync<InvioOrdiniGprsPage>(null);
    }

    [RelayCommand]
    public async Task GoBackAsync()
    {
        await _navigationService.NavigateBackAsync(null);
    }

    [RelayCommand]
    public async Task StampaOrdiniAsync()
    {
        // The text is generated before any page opens, so if generation throws, the command fails
        // and no print page is shown.
        string toPrint = await _ordineDepositoService.GenerateDocumentAsync();

        var printPage = _serviceProvider.GetRequiredService<PrintPage>();
        printPage.DocumentToPrint = toPrint;
        printPage.TitleHeader = "STAMPA ORDINI";
        // Pushed directly onto Shell's stack rather than through INavigationService, so the
        // instance keeps the document and title set just above.
        await Shell.Current.Navigation.PushAsync(printPage, false);
    }
}
