/*
 * Lets the user edit the current agent's trip data: plate, starting km and the two dates.
 * OnAppearing copies the agent from SharedResources into the fields and records the loaded trip
 * date. The save handler checks a new trip date against that recorded date before writing
 * anything. It then writes the fields back to the agent, persists it through IAgenteService and
 * returns to the previous page. OnAppearing must run before saving, because it sets agente and
 * _originalDataGiro.
 */
using System;
using System.Linq;
using Microsoft.Maui.Controls;
using TentataVenditaApp.Domains.Agente;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Domains.Ddt;
using TentataVenditaApp.Domains.Incasso;
namespace TentataVenditaApp.Pages.InizioGiro;

public partial class DatiDelGiroPage: ContentPage
{
    private readonly IAgenteService _agenteService;
    private readonly IDdtService _ddtService;
    private readonly IIncassoService _incassoService;
    private Agente agente;
    /// <summary>
    /// Trip date as loaded, with the time removed. Both the picker limit and the save checks
    /// measure against this value, not the picker's current value.
    /// </summary>
    private DateTime _originalDataGiro;

    public DatiDelGiroPage(IAgenteService agenteService, IDdtService ddtService, IIncassoService incassoService)
    {
        InitializeComponent();
        _agenteService = agenteService;
        _ddtService = ddtService;
        _incassoService = incassoService;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();


        agente = TentataVenditaApp.Shared.SharedResources.Agente;

        //
        // popola header
        //
        HeaderAgente.Agente = agente;
        HeaderAgente.Settings = TentataVenditaApp.Shared.SharedResources.Settings;

        //
        // popola i campi
        //
        entryTarga.Text = agente.AgeTarga;
        entryKmIniziali.Value = agente.HeadKmIniz;
        entryXF.Value = agente.AgeBollaXf;
        entryXE.Value = agente.AgeBollaXe;
        DatePickerHeadDataOr.Date = agente.HeadDataOr;
        DatePickerHeadDataGiro.Date = agente.HeadDataGiro;

        //
        // blocca data giro
        // 
        _originalDataGiro = agente.HeadDataGiro.Date;
        // Picker lower bound: an original date of the 10th gives a minimum of the 7th. The save
        // handler checks the same limit again.
        DatePickerHeadDataGiro.MinDate = _originalDataGiro.AddDays(-3);

        //
        // km iniziali
        //

        entryKmIniziali.Value = agente.HeadKmIniz;

    }

    async void BtnSalvaDatiGiro_Clicked(object sender, EventArgs e)
    {
        // Taking only the day makes the comparisons ignore time. A null picker date becomes
        // DateTime.MinValue, which fails the three-day check.
        var newDate = DatePickerHeadDataGiro.Date.GetValueOrDefault().Date;

        if (newDate < _originalDataGiro)
        {
            // Rule: cannot go back more than 3 days from original date
            if (newDate < _originalDataGiro.AddDays(-3))
            {
                await DisplayAlertAsync("Data non valida", $"Non è possibile impostare una data precedente al {_originalDataGiro.AddDays(-3):d}.", "OK");
                return;
            }

            // Rule: block choosing a previous date if invoices/receipts already exist
            var hasDdt = (await _ddtService.GetAllAsync()).Any(d => !d.BolDeleted);
            if (!hasDdt)
            {
                hasDdt = (await _incassoService.GetAsync()).Any(i => !i.IsDeleted && i.TipoDocumento == "INCASSO");
            }

            if (hasDdt)
            {
                await DisplayAlertAsync("Modifica non consentita", "Sono già presenti bolle o ricevute emesse. Non è possibile modificare la data del giro a una data precedente.", "OK");
                return;
            }
        }

        // These assignments run only after every date check has passed.
        agente.AgeTarga = entryTarga.Text?.Trim();
        agente.HeadKmIniz = (int)(entryKmIniziali.Value ?? 0);
        agente.HeadDataOr = DatePickerHeadDataOr.Date.GetValueOrDefault();
        agente.HeadDataGiro = DatePickerHeadDataGiro.Date.GetValueOrDefault();

        // The page is popped only once the update has completed.
        await _agenteService.UpdateAsync(agente);
        
        // Navigate back to origin page (InizioGiroPage)
        await Navigation.PopAsync(animated: false);
    }

    async void BtnIndietro_Clicked(object sender, EventArgs e)
    {
        // Simply torna alla pagina InizioGiroPage senza salvare
        await Navigation.PopAsync(animated: false);
    }
}
