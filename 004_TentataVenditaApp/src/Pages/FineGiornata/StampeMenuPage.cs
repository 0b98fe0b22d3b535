/*
 * Provides the end-of-day print menu as a MAUI page. Each button handler asks a domain service for
 * a document, resolves a PrintPage from the service provider, sets the document and header title,
 * and pushes the page without animation. Most handlers also attach a success callback that records
 * a printed flag through the agent service and pops the print page. Incassi, riepilogo and globale
 * prints are allowed only once the agent's km-and-versamento check passes. The same check enables
 * or disables the incassi and riepilogo buttons every time the page appears.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using TentataVenditaApp.Domains.Ddt;
using TentataVenditaApp.Domains.General;
using TentataVenditaApp.Domains.Magazzino;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Domains.Sospeso;
using TentataVenditaApp.Pages.Common;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Pages.FineGiornata;

public partial class StampeMenuPage : ContentPage
{
    /// <summary>
    /// PrintPage is resolved from here on each click rather than injected, so every print action
    /// configures whatever instance the container returns.
    /// </summary>
    private readonly IServiceProvider _serviceProvider;
    private readonly IDdtService _ddtService;
    private readonly ISospesoService _sospesoService;
    private readonly IGeneralService _generalService;
    private readonly IAgenteService _agenteService;
    private readonly IInventarioService _inventarioService;
    private readonly IMagazzinoService _magazzinoService;

    public StampeMenuPage(
        IServiceProvider serviceProvider,
        IDdtService ddtService,
        ISospesoService incassoService,
        IGeneralService generalService,
        IAgenteService agenteService,
        IInventarioService inventarioService,
        IMagazzinoService magazzinoService)
    {
        InitializeComponent();
        _serviceProvider = serviceProvider;
        _ddtService = ddtService;
        // The constructor parameter named incassoService is the ISospesoService used to build the
        // incassi document.
        _sospesoService = incassoService;
        _generalService = generalService;
        _agenteService = agenteService;
        _inventarioService = inventarioService;
        _magazzinoService = magazzinoService;
    }

    /// <summary>
    /// Because this runs on every appearance, the button state is re-read when the user comes back
    /// from a popped PrintPage or another page.
    /// </summary>
    protected override async void OnAppearing()
    {
        base.OnAppearing();
        HeaderAgente.Agente = SharedResources.Agente;
        HeaderAgente.Settings = SharedResources.Settings;
        await UpdateFineGiroPrintButtonsStateAsync();
    }

    private async Task UpdateFineGiroPrintButtonsStateAsync()
    {
        var fineGiroDone = await _agenteService.IsKmAndVersamentoDoneAsync();
        BtnStampaIncassi.IsEnabled = fineGiroDone;
        // SetDisabledStyle reads IsEnabled, so it must run after the flag is assigned or the
        // button would show the previous state's colors.
        SetDisabledStyle(BtnStampaIncassi);
        BtnStampaRiepilogo.IsEnabled = fineGiroDone;
        SetDisabledStyle(BtnStampaRiepilogo);
    }

    /// <summary>
    /// Both branches set all three properties, so a button re-enabled later gets its white and
    /// black look back instead of keeping the gray one.
    /// </summary>
    private static void SetDisabledStyle(Button button)
    {
        if (!button.IsEnabled)
        {
            button.BackgroundColor = Colors.DarkGray;
            button.TextColor = Colors.White;
            button.Opacity = 0.5;
            return;
        }

        button.BackgroundColor = Colors.White;
        button.TextColor = Colors.Black;
        button.Opacity = 1;
    }

    /// <summary>
    /// Re-checks at click time, because the state read in OnAppearing may be stale. On failure it
    /// warns the user and refreshes the buttons so they turn disabled.
    /// </summary>
    private async Task<bool> EnsureFineGiroDoneAsync()
    {
        var fineGiroDone = await _agenteService.IsKmAndVersamentoDoneAsync();
        if (fineGiroDone) return true;

        await DisplayAlertAsync(
            "Attenzione",
            "Compilare il fine giro prima di stampare incassi e riepilogo.",
            "OK");

        await UpdateFineGiroPrintButtonsStateAsync();
        return false;
    }

    private async void BtnIndietro_Clicked(object? sender, EventArgs e)
    {
        await Navigation.PopAsync(false);
    }

    private async void BtnStampaDocEmessi_Clicked(object? sender, EventArgs e)
    {
        var document = await _ddtService.GenerateDocumentDocumentiEmessiAsync();

        var printPage = _serviceProvider.GetRequiredService<PrintPage>();
        printPage.DocumentToPrint = document;
        printPage.TitleHeader = "STAMPA DOCUMENTI EMESSI";
        // On success it marks documenti emessi as printed, then pops the print page, returning
        // here and triggering OnAppearing again.
        printPage.OnPrintSuccessCallback = async () =>
        {
            await _agenteService.SetStampaDocumentiEmessiPrintedAsync(true);
            await Navigation.PopAsync(false);
        };

        await Navigation.PushAsync(printPage, false);
    }

    private async void BtnStampaInventario_Clicked(object? sender, EventArgs e)
    {
        var document = await _inventarioService.GenerateDocumentAsync();

        var printPage = _serviceProvider.GetRequiredService<PrintPage>();
        printPage.DocumentToPrint = document;
        printPage.TitleHeader = "STAMPA INVENTARIO";

        // No success callback is set here, so printing the inventory records no flag and this code
        // does not pop the print page.
        await Navigation.PushAsync(printPage, false);
    }

    private async void BtnStampaVariazioni_Clicked(object? sender, EventArgs e)
    {
        var document = await GenerateStampaVariazioniDocumentAsync();

        var printPage = _serviceProvider.GetRequiredService<PrintPage>();
        printPage.DocumentToPrint = document;
        printPage.TitleHeader = "STAMPA VARIAZIONI";
        printPage.OnPrintSuccessCallback = async () =>
        {
            await _agenteService.SetStampaVariazioniPrintedAsync(true);
            await Navigation.PopAsync(false);
        };

        await Navigation.PushAsync(printPage, false);
    }

    private async void BtnStampaIncassi_Clicked(object? sender, EventArgs e)
    {
        // The guard runs before the document is generated, so nothing is built or pushed when fine
        // giro is incomplete.
        if (!await EnsureFineGiroDoneAsync()) return;

        var document = await _sospesoService.GenerateDocumentIncassiAsync();

        var printPage = _serviceProvider.GetRequiredService<PrintPage>();
        printPage.DocumentToPrint = document;
        printPage.TitleHeader = "STAMPA INCASSI";
        printPage.OnPrintSuccessCallback = async () =>
        {
            await _agenteService.SetStampaIncassiPrintedAsync(true);
            await Navigation.PopAsync(false);
        };

        await Navigation.PushAsync(printPage, false);
    }

    private async void BtnStampaRiepilogo_Clicked(object? sender, EventArgs e)
    {
        if (!await EnsureFineGiroDoneAsync()) return;

        var document = await _generalService.GenerateDocumentRiepilogoAsync();

        var printPage = _serviceProvider.GetRequiredService<PrintPage>();
        printPage.DocumentToPrint = document;
        printPage.TitleHeader = "RIEPILOGO DEL GIORNO";
        printPage.OnPrintSuccessCallback = async () =>
        {
            await _agenteService.SetStampaRiepilogoPrintedAsync(true);
            await Navigation.PopAsync(false);
        };

        await Navigation.PushAsync(printPage, false);
    }

    private async void BtnStampaGlobale_Clicked(object? sender, EventArgs e)
    {
        if (!await EnsureFineGiroDoneAsync()) return;

        var documentDdt = await _ddtService.GenerateDocumentDocumentiEmessiAsync();
        var documentIncassi = await _sospesoService.GenerateDocumentIncassiAsync();
        var documentRiepilogo = await _generalService.GenerateDocumentRiepilogoAsync();

        // Concatenation order fixes the printed order: documenti emessi, then incassi, then
        // riepilogo. Variazioni and inventario are not included.
        var documentGlobale = documentDdt + documentIncassi + documentRiepilogo;

        var printPage = _serviceProvider.GetRequiredService<PrintPage>();
        printPage.DocumentToPrint = documentGlobale;
        printPage.TitleHeader = "STAMPA GLOBALE";
        // The three flags are set one after another. If one call throws, the later flags are not
        // set and the print page is not popped.
        printPage.OnPrintSuccessCallback = async () =>
        {
            await _agenteService.SetStampaDocumentiEmessiPrintedAsync(true);
            await _agenteService.SetStampaIncassiPrintedAsync(true);
            await _agenteService.SetStampaRiepilogoPrintedAsync(true);
            await Navigation.PopAsync(false);
        };

        await Navigation.PushAsync(printPage, false);
    }

    /// <summary>
    /// Builds the variazioni document by awaiting four warehouse movement documents in sequence. It
    /// joins them in the order scarico a deposito, scarico a venditore, carico da venditore, carico
    /// da deposito.
    /// </summary>
    private async Task<string> GenerateStampaVariazioniDocumentAsync()
    {
        var documentScaricoDeposito = await _magazzinoService.GeneraDocumentScaricoADepositoAsync();
        var documentScaricoVenditore = await _magazzinoService.GeneraDocumentScaricoAVenditoreAsync();
        var documentCaricoVenditore = await _magazzinoService.GeneraDocumentCaricoDaVenditoreAsync();
        var documentCaricoDeposito = await _magazzinoService.GeneraDocumentCaricoDaDepositoAsync();

        return documentScaricoDeposito + documentScaricoVenditore + documentCaricoVenditore + documentCaricoDeposito;
    }
}
