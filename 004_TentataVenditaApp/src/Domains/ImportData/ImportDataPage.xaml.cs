/*
 * Lets the user enter an agent code, pick a route date and sync data from the server, and stores
 * whether the test environment is on. OnAppearing loads the saved setting into the controls and
 * sets the date. The toggle handler saves the test flag right away, while the sync button runs the
 * sync. On any failed result it clears the database; otherwise it saves the flag again and returns
 * to the root page.
 */
namespace TentataVenditaApp.Domains.ImportData;

public partial class ImportDataPage : ContentPage
{
    private readonly ISyncService _syncService;
    private readonly Settings.ISettingService _settingService;
    private readonly IServiceProvider _serviceProvider;
    /// <summary>
    /// True while OnAppearing writes the saved value into the switch, so the Toggled event this
    /// raises is not saved back as a user change.
    /// </summary>
    private bool _isInitializing;

    public ImportDataPage(Settings.ISettingService settingService, ISyncService syncService, IServiceProvider serviceProvider)
    {
        InitializeComponent();
        _settingService = settingService;
        _syncService = syncService;
        _serviceProvider = serviceProvider;
    }
    protected override bool OnBackButtonPressed()
    {
        // Returning true marks the back button as handled, so it never navigates away from this
        // page.
        return true;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        lblVersion.Text = "Versione: " + Microsoft.Maui.ApplicationModel.AppInfo.Current.VersionString;

        _isInitializing = true;
        var setting = await _settingService.GetAsync();
        if (setting != null)
        {
            EntryIdAgente.Text = setting.AgenteCod.ToString();
            switchTestEnvironment.IsToggled = setting.IsTestEnvironment;
        }
        _isInitializing = false;

        // Imposta la data del giro a domani (o lunedì se domani è domenica)
        DateTime domani = DateTime.Now.AddDays(1);
        // For example, on a Saturday tomorrow is Sunday, so one more day is added and the date
        // becomes Monday.
        if (domani.DayOfWeek == DayOfWeek.Sunday)
        {
            domani = domani.AddDays(1);
        }
        DatePickerGiro.Date = domani;
    }

    private async void switchTestEnvironment_Toggled(object sender, ToggledEventArgs e)
    {
        if (_isInitializing)
            return;

        var setting = await _settingService.GetAsync();
        if (setting == null)
        {
            // With no saved setting yet, a new one is inserted holding only the test flag.
            setting = await _settingService.InsertAsync(new Settings.Setting { IsTestEnvironment = e.Value });
        }
        else
        {
            setting.IsTestEnvironment = e.Value;
            await _settingService.UpdateAsync(setting);
        }
        Shared.SharedResources.Settings = setting;
    }
    private async void BtnSaveAndSincro_Clicked(object sender, EventArgs e)
    {
        // If the text is not a valid integer, codAgente stays 0 and the sync still runs with 0.
        int.TryParse(EntryIdAgente?.Text, out int codAgente);
        MainThread.BeginInvokeOnMainThread(() =>
        {
            BtnSaveAndSincro.IsEnabled = false;
            ActivityIndicator.IsRunning = true;
        });
        // The short delay gives the UI a chance to show the disabled button and the spinner before
        // the sync starts.
        await Task.Delay(10);
        var result = await _syncService.SyncFromServerAsync(DatePickerGiro.Date.GetValueOrDefault(), codAgente);
        MainThread.BeginInvokeOnMainThread(() =>
        {
            BtnSaveAndSincro.IsEnabled = true;
            ActivityIndicator.IsRunning = false;
        });

        if (result.Any(x => x.Success == false))
        {
            string errore = string.Join("\n", result.Where(x => x.Success == false).Select(x => x.Exception?.Message));
            await DisplayAlertAsync("Errore", $"Errore durante la sincronizzazione:\n{errore}", "Ok");
            // Any failed item clears the database, and the early return skips saving the setting
            // and navigating.
            await _syncService.ClearDatabaseAsync();
            return;
        }

        var setting = await _settingService.GetAsync();
        // With no saved setting, the switch state is not stored here; only the toggle handler
        // inserts one.
        if(setting != null)
        {
            setting.IsTestEnvironment = switchTestEnvironment.IsToggled;
            await _settingService.UpdateAsync(setting);
            Shared.SharedResources.Settings = setting;
        }
        await DisplayAlertAsync("Sincronizzazione", "Sincronizzazione completata", "Ok");
        if (Navigation.NavigationStack.Count > 1)
        {
            await Navigation.PopToRootAsync(false);
        }
    }

    private async void BtnRestore_Clicked(object sender, EventArgs e)
    {
        Pages.Settings.RestorePage page = _serviceProvider.GetRequiredService<Pages.Settings.RestorePage>();
        await Navigation.PushAsync(page, animated: false);
    }
}
