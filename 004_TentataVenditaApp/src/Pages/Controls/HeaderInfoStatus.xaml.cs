/*
 * Shows a status page with seven end-of-day checks, each marked with an Ok or Ko indicator. When
 * the page appears, it asks the general service about three completion states and the agent
 * service about four printed reports. The handlers of both buttons pop the page off the navigation
 * stack.
 */
using System;
using Microsoft.Maui.Controls;
using TentataVenditaApp.Domains.General;
using TentataVenditaApp.Domains.Settings;

namespace TentataVenditaApp.Pages.Controls;

public partial class HeaderInfoStatus : ContentPage
{
    private readonly IGeneralService _generalService;
    private readonly IAgenteService _agenteService;

    /// <summary>
    /// InitializeComponent builds the named Ok/Ko indicator elements that OnAppearing toggles, so
    /// it runs before any check result is shown.
    /// </summary>
    public HeaderInfoStatus(IGeneralService generalService, IAgenteService agenteService)
    {
        InitializeComponent();
        _generalService = generalService;
        _agenteService = agenteService;
    }
    /// <summary>
    /// The checks are awaited one after another in a fixed order, so if a service call throws, the
    /// indicators for the checks after it are never set.
    /// </summary>
    protected override async void OnAppearing()
    {
        base.OnAppearing();
        // Each result makes exactly one of its pair visible: the Ok indicator when the result is
        // true, the Ko indicator otherwise.
        var checkGiroClienti = await _generalService.IsGiroClientiDoneAsync();
        if(checkGiroClienti == true)
            checkGiroClientiOk.IsVisible = true;
        else
            checkGiroClientiKo.IsVisible = true;
        var isFineGiroOk = await _generalService.IsKmAndVersamentoDoneAsync();
        if(isFineGiroOk == true)
            checkFineGiroOk.IsVisible = true;
        else
            checkFineGiroKo.IsVisible = true;
        var isInventarioOk = await _generalService.IsInventarioDoneAsync();
        if(isInventarioOk == true)
            checkInventarioOk.IsVisible= true;
        else
            checkInventarioKo.IsVisible= true;
        // The remaining four checks come from the agent service and report whether each print was
        // done.
        var checkPrintDocumentiEmessi = await _agenteService.IsStampaDocumentiEmessiPrintedAsync();
        if(checkPrintDocumentiEmessi == true)
            checkPrintDocumentiEmessiOk.IsVisible = true;
        else
            checkPrintDocumentiEmessiKo.IsVisible = true;
        var checkPrintIncassi = await _agenteService.IsStampaIncassiPrintedAsync();
        if(checkPrintIncassi == true)
            checkPrintIncassiOk.IsVisible = true;
        else 
            checkPrintIncassiKo.IsVisible = true;
        var checkPrintVariazioni = await _agenteService.IsStampaVariazioniPrintedAsync();
        if(checkPrintVariazioni == true)
            checkPrintVariazioniOk.IsVisible = true;
        else
            checkPrintVariazioniKo.IsVisible = true;    
        var checkPrintRiepilogo = await _agenteService.IsStampaRiepilogoPrintedAsync();
        if(checkPrintRiepilogo == true)
            checkPrintRiepilogoOk.IsVisible = true;
        else
            checkPrintRiepilogoKo.IsVisible = true;
    }

    private async void OnCloseClicked(object sender, EventArgs e)
    {
        await this.Navigation.PopAsync();
    }

    /// <summary>
    /// This does the same as OnCloseClicked, so either button returns to the previous page.
    /// </summary>
    private async void BtnBack_Clicked(object sender, EventArgs e)
    {
       await this.Navigation.PopAsync();
    }

}
