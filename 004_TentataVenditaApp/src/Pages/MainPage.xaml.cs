/*
 * Home menu page that, each time it appears, loads the agent and settings into SharedResources and
 * redirects to the import page when either is missing or the settings carry agent code 0. Its
 * buttons resolve the target pages from the injected service provider and push them without
 * animation. The sales-round and orders buttons first check that the agent's round date is today,
 * and show a date-error modal otherwise. The settings button asks for a numeric password before
 * opening its menu.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using TentataVenditaApp.Domains.Agente;
using TentataVenditaApp.Domains.ImportData;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Pages.Common;
using TentataVenditaApp.Pages.FineGiornata;
using TentataVenditaApp.Pages.GiacenzeAuto;
using TentataVenditaApp.Pages.GiroVendita;
using TentataVenditaApp.Pages.InizioGiro;
using TentataVenditaApp.Pages.Ordini;
using TentataVenditaApp.Pages.Settings;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Pages;

public partial class MainPage : ContentPage
{
    /// <summary>
    /// Value the prompt input must equal exactly to open the settings menu.
    /// </summary>
    private const string SettingsAccessPassword = "87654321";
    private readonly IServiceProvider _serviceProvider;
    private readonly ISettingService _settingService;
    private readonly IAgenteService _agenteService;

    public MainPage(IServiceProvider serviceProvider, ISettingService settingService, IAgenteService agenteService)
    {
        InitializeComponent();
        _serviceProvider = serviceProvider;
        _settingService = settingService;
        _agenteService = agenteService;
    }

    /// <summary>
    /// The agent is loaded before the settings, and both are stored in shared static state that
    /// CheckDataGiro and other pages read. The header gets the settings whenever they load, but
    /// gets the agent only when the import redirect is not taken.
    /// </summary>
    protected override async void OnAppearing()
    {
        base.OnAppearing();

        SharedResources.Agente = await _agenteService.GetAsync();
        SharedResources.Settings = await _settingService.GetAsync();

        if (SharedResources.Settings != null)
        {
            HeaderAgente.Settings = SharedResources.Settings;
        }

        // An agent code of 0 counts as missing data, so settings that are present with AgenteCod 0
        // still send the user to the import page.
        if (SharedResources.Agente == null || SharedResources.Settings == null || SharedResources.Settings.AgenteCod == 0)
        {
            ImportDataPage importDataPage = _serviceProvider.GetRequiredService<ImportDataPage>();
            await Navigation.PushAsync(importDataPage, false);
            
        }
        else
        {
            HeaderAgente.Agente = SharedResources.Agente;
        }
    }

    private async void BtnInizioGiro_Clicked(object sender, EventArgs e)
    {
        InizioGiroPageMenu inizioGiroPageMenu = _serviceProvider.GetRequiredService<InizioGiroPageMenu>();
        await Navigation.PushAsync(inizioGiroPageMenu, false);
    }

    private async void BtnImpostazioni_Clicked(object sender, EventArgs e)
    {
        string inputPassword = await DisplayPromptAsync(
            "Accesso Impostazioni",
            "Inserisci la password per continuare",
            "Conferma",
            "Annulla",
            "Password",
            maxLength: 32,
            keyboard: Microsoft.Maui.Keyboard.Numeric);

        // A cancelled prompt or blank input fails the first test; any other input must match
        // character for character.
        if (string.IsNullOrWhiteSpace(inputPassword) || inputPassword != SettingsAccessPassword)
        {
            await DisplayAlertAsync("Accesso negato", "Password non valida.", "OK");
            return;
        }

        SettingsPageMenu settingsPageMenu = _serviceProvider.GetRequiredService<SettingsPageMenu>();
        await Navigation.PushAsync(settingsPageMenu, false);
    }

    private async void BtnGiroVendita_Clicked(object sender, EventArgs e)
    {
        // On a wrong date the menu is not opened here; it is pushed only when the error page
        // invokes the callback assigned below.
        if (!CheckDataGiro())
        {
            DataErrataPage dataErrataPage = _serviceProvider.GetRequiredService<DataErrataPage>();
            dataErrataPage.OnBackCallback = async () =>
            {
                GiroVenditaMenuPage giroVenditaMenuPage2 = _serviceProvider.GetRequiredService<GiroVenditaMenuPage>();
                await Navigation.PushAsync(giroVenditaMenuPage2, false);
            };
            await Navigation.PushModalAsync(dataErrataPage, false);
        }
        else
        {
            GiroVenditaMenuPage giroVenditaMenuPage = _serviceProvider.GetRequiredService<GiroVenditaMenuPage>();
            await Navigation.PushAsync(giroVenditaMenuPage, false);
        }
    }

    private async void BtnOrdini_Clicked(object sender, EventArgs e)
    {
        // Same date check and deferred navigation as the sales-round button, leading to the orders
        // menu instead.
        if (!CheckDataGiro())
        {
            DataErrataPage dataErrataPage = _serviceProvider.GetRequiredService<DataErrataPage>();
            dataErrataPage.OnBackCallback = async () =>
            {
                OrdiniMenuPage ordiniMenuPage2 = _serviceProvider.GetRequiredService<OrdiniMenuPage>();
                await Navigation.PushAsync(ordiniMenuPage2, false);
            };
            await Navigation.PushModalAsync(dataErrataPage, false);
        }
        else
        {
            OrdiniMenuPage ordiniMenuPage = _serviceProvider.GetRequiredService<OrdiniMenuPage>();
            await Navigation.PushAsync(ordiniMenuPage, false);
        }
    }

    private async void BtnHome_Clicked(object sender, EventArgs e)
    {
    }

    private async void BtnGiacenzeAuto_Clicked(object sender, EventArgs e)
    {
        GiacenzeAutoMenuPage giacenzeAutoMenuPage = _serviceProvider.GetService<GiacenzeAutoMenuPage>();
        await Navigation.PushAsync(giacenzeAutoMenuPage, false);
    }

    private async void BtnFineGiornata_Clicked(object sender, EventArgs e)
    {
        FineGiornataMenuPage fineGiornataMenuPage = _serviceProvider.GetService<FineGiornataMenuPage>();
        await Navigation.PushAsync(fineGiornataMenuPage, false);
    }

    /// <summary>
    /// Returns true only when an agent is loaded and its round date equals today's date; a null
    /// agent counts as a wrong date.
    /// </summary>
    private bool CheckDataGiro()
    {
        Domains.Agente.Agente agente = SharedResources.Agente;
        if (agente == null)
        {
            return false;
        }

        DateTime now = DateTime.Today;
        // Comparing .Date values drops the time of day, so a round dated today at 18:00 passes,
        // while one dated yesterday at 23:59 fails.
        if (agente.HeadDataGiro.Date != now)
        {
            return false;
        }

        return true;
    }

}
