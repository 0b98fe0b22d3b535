/*
 * Binds the page to its injected view model. Each time the page appears, it fills the agent
 * header, hides the keyboard and, after a 100 ms pause, moves the focus to the text area.
 */
using TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.ViewModel;
using TentataVenditaApp.Shared;
using TentataVenditaApp.Platforms;

namespace TentataVenditaApp.Pages.GiacenzeAutomezzo;

/// <summary>
/// Pagina per importazione movimenti da deposito
/// </summary>
public partial class ImportMovimentiDepositoPage : ContentPage
{

    public ImportMovimentiDepositoPage(ImportMovimentiDepositoViewModel importMovimentiDepositoViewModel)
    {
        InitializeComponent();
        BindingContext = importMovimentiDepositoViewModel;
    }

    /// <summary>
    /// As async void, the delay and focus run after OnAppearing has already returned to its caller.
    /// </summary>
    protected override async void OnAppearing()
    {
        base.OnAppearing();

        HeaderAgente.Agente = SharedResources.Agente;
        HeaderAgente.Settings = SharedResources.Settings;

        // Nasconde la tastiera
        KeyboardHelper.HideKeyboard();

        await Task.Delay(100);
        if (TextAreaInput != null)
        {
            TextAreaInput.Focus();
        }
    }
}
