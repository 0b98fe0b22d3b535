/*
 * Shows and edits the terminal's test-environment flag. On appearing, it fills the header from
 * SharedResources and loads the stored setting into the switch. Toggling the switch saves the new
 * value through the setting service, then updates SharedResources and the header. A flag
 * suppresses saving while the switch is set from storage.
 */
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Pages.Settings;

public partial class TerminalSettingPage : ContentPage
{
  private readonly ISettingService _settingService;
  private bool _isInitializing;

  public TerminalSettingPage(ISettingService settingService)
  {
    InitializeComponent();
    _settingService = settingService;
  }

  protected override async void OnAppearing()
  {
    base.OnAppearing();

    HeaderAgente.Agente = SharedResources.Agente;
    HeaderAgente.Settings = SharedResources.Settings;

    // Setting IsToggled below raises Toggled, so the handler must see this flag and not write the
    // value back.
    _isInitializing = true;
    var setting = await _settingService.GetAsync();
    if (setting != null)
    {
      switchTestEnvironment.IsToggled = setting.IsTestEnvironment;
    }
    _isInitializing = false;
  }

  private async void switchTestEnvironment_Toggled(object sender, ToggledEventArgs e)
  {
    if (_isInitializing)
    {
      return;
    }

    var setting = await _settingService.GetAsync();
    // With no stored setting, the toggle changes only the switch and nothing is saved.
    if (setting == null)
    {
      return;
    }

    setting.IsTestEnvironment = e.Value;
    await _settingService.UpdateAsync(setting);

    // Aggiorna SharedResources e riflette subito nell'header
    SharedResources.Settings = setting;
    HeaderAgente.Settings = SharedResources.Settings;
  }

  private async void btnBack_Clicked(object sender, EventArgs e)
  {
    // Passing false pops the page without animation.
    await Navigation.PopAsync(false);
  }
}
