/*
 * View model for the vehicle stock movements menu, with commands to open movement entry, the
 * document list, go back, or print the combined variations report. Before entering any of the four
 * load or unload document types, it checks two stored flags, variations printed and inventory
 * done, and asks the user before invalidating each one; answering No cancels navigation. Printing
 * joins four generated documents, hands them to a PrintPage resolved from the service provider,
 * and sets the printed flag only from the success callback. Entering these movements therefore
 * clears the flag, and a successful print sets it again.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using TentataVenditaApp.Domains.Magazzino;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Pages.Common;
using TentataVenditaApp.Pages.GiacenzeAutomezzo.Navigation;

namespace TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.ViewModel;

public partial class MovimentiMenuViewModel : ObservableObject
{
    private readonly IServiceProvider _serviceProvider;
    private readonly INavigationService _navigationService;
    private readonly IMagazzinoService _magazzinoService;
    private readonly IInventarioService _inventarioService;
    private readonly IAgenteService _agenteService;

    public MovimentiMenuViewModel(
        IServiceProvider serviceProvider,
        INavigationService navigationService,
        IMagazzinoService magazzinoService,
        IInventarioService inventarioService,
        IAgenteService agenteService)
    {
        _serviceProvider = serviceProvider;
        _navigationService = navigationService;
        _magazzinoService = magazzinoService;
        _inventarioService = inventarioService;
        _agenteService = agenteService;
    }

    [RelayCommand]
    public async Task GoToMovimentiAsync(TipoDocumento tipoDocumento)
    {
        // Only these four types can invalidate the printed report or the inventory; any other type
        // navigates straight away without prompts.
        if (tipoDocumento is TipoDocumento.ScaricoAVenditore or TipoDocumento.ScaricoADeposito or TipoDocumento.CaricoDaVenditore or TipoDocumento.CaricoDaDeposito)
        {
            if (await _agenteService.IsStampaVariazioniPrintedAsync())
            {
                var conferma = await Shell.Current.DisplayAlertAsync("Attenzione", "La stampa variazioni e' gia' stata effettuata. Continuando dovra' essere rifatta. Continuare?", "Si", "No");
                if (!conferma)
                    return;
                // Clearing the flag means the variations report must be printed again to include
                // the new movement.
                await _agenteService.SetStampaVariazioniPrintedAsync(false);
            }

            if (await _inventarioService.IsInventarioDoneAsync())
            {
                var confermaInventario = await Shell.Current.DisplayAlertAsync("Attenzione", "L'inventario risulta gia' completato. Continuando verra' riaperto e dovra' essere ricontrollato. Continuare?", "Si", "No");
                if (!confermaInventario)
                    return;
                // If the user confirmed the print prompt but declines this one, the printed flag
                // has already been cleared even though navigation stops.
                await _inventarioService.ResetAsync();
            }
        }

        var parametri = new Dictionary<string, object>
        {
            { "TipoDocumento", tipoDocumento }
        };
        await _navigationService.NavigateToAsync<MovimentiPage>(parametri);
    }

    [RelayCommand]
    public async Task GoToDocumentiAsync()
    {
        await _navigationService.NavigateToAsync<VisualizzaMovimentiPage>(null);
    }

    [RelayCommand]
    public async Task GoBackAsync()
    {
        await _navigationService.NavigateBackAsync(null);
    }

    [RelayCommand]
    public async Task StampaVariazioniAsync()
    {
        string documentScaricoDeposito = await _magazzinoService.GeneraDocumentScaricoADepositoAsync();
        string documentScaricoVenditore = await _magazzinoService.GeneraDocumentScaricoAVenditoreAsync();
        string documentCaricoVenditore = await _magazzinoService.GeneraDocumentCaricoDaVenditoreAsync();
        string documentCaricoDeposito = await _magazzinoService.GeneraDocumentCaricoDaDepositoAsync();

        // Documents are joined in this fixed order with no separator between them.
        string toPrint = documentScaricoDeposito + documentScaricoVenditore + documentCaricoVenditore + documentCaricoDeposito;

        var printPage = _serviceProvider.GetRequiredService<PrintPage>();
        printPage.DocumentToPrint = toPrint;
        printPage.TitleHeader = "STAMPA VARIAZIONI";
        // If printing does not succeed, the flag is not set and the print page is not popped by
        // this code.
        printPage.OnPrintSuccessCallback = async () =>
        {
            await _agenteService.SetStampaVariazioniPrintedAsync(true);
            await Shell.Current.Navigation.PopAsync(animated: false);
        };
        // Pushed without animation, matching the non-animated pop in the callback.
        await Shell.Current.Navigation.PushAsync(printPage, false);
    }

}
