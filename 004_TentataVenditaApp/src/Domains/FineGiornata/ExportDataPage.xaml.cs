/*
 * Runs the end-of-day export. A button press updates the agent totals through the general service,
 * then syncs to the server using the agent code and tour date in shared resources. If no sync
 * result reports failure, it clears the local database and returns to the root page. The hardware
 * back button is swallowed.
 */
using TentataVenditaApp.Domains.General;
using TentataVenditaApp.Domains.ImportData;
using TentataVenditaApp.Shared;


namespace TentataVenditaApp.Domains.FineGiornata;

public partial class ExportDataPage : ContentPage
{
    private readonly ISyncService _syncService;
    private readonly IGeneralService _generalService;

    public ExportDataPage(IGeneralService generalService, ISyncService syncService)
    {
        InitializeComponent();
        _generalService = generalService;
        _syncService = syncService;
    }

    /// <summary>
    /// Returning true consumes the system back press, so it does not leave this page.
    /// </summary>
    protected override bool OnBackButtonPressed()
    {
        return true;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        lblVersion.Text = $"Versione: {AppInfo.Current.VersionString}";
    }


    private async void BtnSaveAndSincro_Clicked(object sender, EventArgs e)
    {
        MainThread.BeginInvokeOnMainThread(() =>
        {
            BtnSaveAndSincro.IsEnabled = false;
            ActivityIndicator.IsRunning = true;
        });

        //per dare il tempo al thread di cambiare
        await Task.Delay(10);

        // Both values come from the shared agent record and are read only after the button is
        // disabled.
        var agente = SharedResources.Agente.AgeCod;
        var date = SharedResources.Agente.HeadDataGiro;

        // Totals are updated and awaited before the sync call starts.
        await _generalService.UpdateAgenteTotal();
        var response = await _syncService.SyncToServerAsync(date, agente);

        MainThread.BeginInvokeOnMainThread(() =>
        {
            BtnSaveAndSincro.IsEnabled = true;
            ActivityIndicator.IsRunning = false;
        });

        // verificare se c'e stato un errore
        if (response.Any(x => !x.Success))
        {
            // On any failed result the local data is kept and the page stays open, so the export
            // can be run again.
            await this.DisplayAlertAsync("Errore", "Errore durante esportazione", "Ok");
            return;
        }

        await this.DisplayAlertAsync("Sincronizzazione", "Esportazione completata", "Ok");

        // The local database is cleared only after the success alert has been dismissed.
        await _syncService.ClearDatabaseAsync();

        //torna alla root
        if (Navigation.NavigationStack.Count > 1)
        {
            await Navigation.PopToRootAsync(false);
        }
    }

    private async void btnIndietro_Clicked(object sender, EventArgs e)
    {
        await Navigation.PopAsync(false);
    }
}
