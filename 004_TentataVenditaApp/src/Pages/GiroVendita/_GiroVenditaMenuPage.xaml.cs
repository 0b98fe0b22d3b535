/*
 * Menu page for the sales round: each button resolves its target page from the service provider
 * when clicked and pushes it without animation. Two buttons first check stored end-of-day state
 * through the services. Starting DDT issuing after the customer round is done asks to wipe the
 * inventory, the end-of-round data and all three print flags. Opening collections after the
 * end-of-day steps are done asks to reopen them. Declining either prompt cancels the navigation.
 */
using Microsoft.Extensions.DependencyInjection;
using TentataVenditaApp.Domains.Giro;
using TentataVenditaApp.Domains.Magazzino;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Pages.GiroVendita;

public partial class GiroVenditaMenuPage : ContentPage
{

    /// <summary>
    /// Used to create destination pages at click time instead of having them injected into the
    /// constructor.
    /// </summary>
    readonly IServiceProvider _serviceProvider;
    readonly IGiroService _giroService;
    readonly IInventarioService _inventarioService;
    readonly IAgenteService _agenteService;

    public GiroVenditaMenuPage(
        IServiceProvider serviceProvider,
        IGiroService giroService,
        IInventarioService inventarioService,
        IAgenteService agenteService)
    {
        InitializeComponent();
        _serviceProvider = serviceProvider;
        _giroService = giroService;
        _inventarioService = inventarioService;
        _agenteService = agenteService;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        // Set on every appearance, not in the constructor, so the header shows the current shared
        // agent and settings when returning from a pushed page.
        HeaderAgente.Agente = SharedResources.Agente;
        HeaderAgente.Settings = SharedResources.Settings;
    }

    private async void BtnBack_Clicked(object sender, EventArgs e)
    {
        await Navigation.PopAsync(false);
    }

    private async void btnEmissioneDdt_Clicked(object sender, EventArgs e)
    {
        if (await _giroService.IsGiroClientiDoneAsync())
        {
            bool confirmResetGiro = await DisplayAlertAsync("Conferma", "Il giro clienti risulta già completato. Tutte le operazioni di fine giornata verranno eliminate, continuare?", "Sì", "No");
            if (!confirmResetGiro) return;

            // Runs only after the user confirms. Besides the inventory and end-of-round resets,
            // all three print flags are cleared here, including the issued-documents one that the
            // collections path leaves alone.
            await _inventarioService.ResetAsync();
            await _agenteService.ResetFineGiro();

            await _agenteService.SetStampaDocumentiEmessiPrintedAsync(false);
            await _agenteService.SetStampaIncassiPrintedAsync(false);
            await _agenteService.SetStampaRiepilogoPrintedAsync(false);
        }

        var page = _serviceProvider.GetRequiredService<GiroVenditaPage>();
        await Navigation.PushAsync(page, false);
    }

    private async void btnDdtEmessi_Clicked(object sender, EventArgs e)
    {
        var page = _serviceProvider.GetRequiredService<DdtEmessiPage>();
        await Navigation.PushAsync(page, false);
    }

    private async void btnDdtInPark_Clicked(object sender, EventArgs e)
    {
        var page = _serviceProvider.GetRequiredService<DdtParkPage>();
        await Navigation.PushAsync(page, false);
    }

    private async void btnIncassi_Clicked(object sender, EventArgs e)
    {
        if (!await ConfirmIncassiFineGiornataResetAsync())
            return;

        var page = _serviceProvider.GetRequiredService<IncassiPage>();
        await Navigation.PushAsync(page, false);
    }

    private async void btnRistampaIncassi_Clicked(object sender, EventArgs e)
    {
        var page = _serviceProvider.GetRequiredService<IncassiEmessiPage>();
        await Navigation.PushAsync(page, false);
    }

    private void btnAssegni_Clicked(object sender, EventArgs e)
    {
        var page = _serviceProvider.GetRequiredService<FineGiornata.DistintaAssegniPage>();
        Navigation.PushAsync(page, false);
    }

    /// <summary>
    /// Returns whether navigation may proceed. It prompts only when all three flags are true. For
    /// example, with km and deposit done and collections printed but the summary not printed, it
    /// returns true with no prompt and no reset.
    /// </summary>
    private async Task<bool> ConfirmIncassiFineGiornataResetAsync()
    {
        bool isFineGiroDone = await _agenteService.IsKmAndVersamentoDoneAsync();
        bool isStampaIncassiPrinted = await _agenteService.IsStampaIncassiPrintedAsync();
        bool isStampaRiepilogoPrinted = await _agenteService.IsStampaRiepilogoPrintedAsync();

        if (!isFineGiroDone || !isStampaIncassiPrinted || !isStampaRiepilogoPrinted)
            return true;

        bool confirmResetFineGiornata = await DisplayAlertAsync(
            "Conferma",
            "Le operazioni di fine giornata risultano già concluse. Continuando verranno riaperti stampa incassi, stampa riepilogo e fine giro. Proseguire?",
            "Sì",
            "No");

        if (!confirmResetFineGiornata)
            return false;

        // Reopens only the end-of-round step and the two collection-related prints. The inventory
        // and the issued-documents print flag stay as they are.
        await _agenteService.ResetFineGiro();
        await _agenteService.SetStampaIncassiPrintedAsync(false);
        await _agenteService.SetStampaRiepilogoPrintedAsync(false);

        return true;
    }
}
