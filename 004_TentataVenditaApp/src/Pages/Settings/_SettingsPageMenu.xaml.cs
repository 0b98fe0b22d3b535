/*
 * Settings menu page that opens sub-pages resolved from the dependency-injection container,
 * refreshes its header from shared resources whenever it appears, and wipes the local database
 * after the user confirms. The sync service performs the wipe, after which navigation returns to
 * the root page.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Domains.ImportData;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Pages.Settings;

/// <summary>
/// Settings dashboard: navigation to the printer, terminal and restore pages, and deletion of the local database.
/// </summary>
public partial class SettingsPageMenu : ContentPage
{
    /// <summary>
    /// Used to resolve each child page on every click rather than holding page instances.
    /// </summary>
    private readonly IServiceProvider _serviceProvider;
    private readonly ISettingService _settingService;
    private readonly ISyncService _syncService;

    public SettingsPageMenu(IServiceProvider serviceProvider, ISettingService settingService, ISyncService syncService)
    {
        InitializeComponent();

        _serviceProvider = serviceProvider;
        _settingService = settingService;
        _syncService = syncService;
    }


    protected override async void OnAppearing()
    {
        base.OnAppearing();

        // Re-read on every appearance, so values changed while a sub-page was open show after
        // returning.
        HeaderAgente.Agente = SharedResources.Agente;
        HeaderAgente.Settings = SharedResources.Settings;


    }


    private async void btnBack_Clicked(object? sender, EventArgs e)
    {
        await Navigation.PopAsync(false);
    }


    private async void btnPrinter_Clicked(object sender, EventArgs e)
    {
        // GetRequiredService throws if the page type is not registered in the container.
        PrinterSettingPage settingsPageAgent = _serviceProvider.GetRequiredService<PrinterSettingPage>();
        await Navigation.PushAsync(settingsPageAgent, false);
    }

    private async void btnTerminal_Clicked(object sender, EventArgs e)
    {
        TerminalSettingPage settingsPageAgent = _serviceProvider.GetRequiredService<TerminalSettingPage>();
        await Navigation.PushAsync(settingsPageAgent, false);
    }

    private async void btnRestore_Clicked(object sender, EventArgs e)
    {
        RestorePage settingsPageAgent = _serviceProvider.GetRequiredService<RestorePage>();
        await Navigation.PushAsync(settingsPageAgent, false);
    }


    private async void btnDeleteDb_Clicked(object sender, EventArgs e)
    {
        // DisplayAlertAsync yields true only when the "Sì" button is chosen.
        bool confirm = await DisplayAlertAsync("Conferma eliminazione", "Sei sicuro di voler eliminare il database?", "Sì", "No");

        if (confirm)
        {
            await _syncService.ClearDatabaseAsync();

            // Unwinds the whole navigation stack, not just this page, once clearing finishes.
            await Navigation.PopToRootAsync(false);
        }
    }
}
