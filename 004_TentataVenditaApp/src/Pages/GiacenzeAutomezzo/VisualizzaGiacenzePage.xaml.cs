using Microsoft.Extensions.DependencyInjection;
using TentataVenditaApp.Domains.Magazzino;
using TentataVenditaApp.Domains.Magazzino.Dto;
using TentataVenditaApp.Pages.Common;

namespace TentataVenditaApp.Pages.GiacenzeAutomezzo;

public partial class VisualizzaGiacenzePage : ContentPage
{
    private readonly IMagazzinoService _magazzinoService;
    private readonly IServiceProvider _serviceProvider;

    /// <summary>
    /// The page needs both services, so it is expected to be built through dependency injection.
    /// </summary>
    public VisualizzaGiacenzePage(IServiceProvider serviceProvider,
                                  IMagazzinoService magazzinoService)
    {
        InitializeComponent();

        _magazzinoService = magazzinoService;
        _serviceProvider = serviceProvider;
    }

    /// <summary>
    /// Evento nativo di APparizione della pagina che viene invocato ogni volta che la pagina 
    /// viene visualizzata nella pagina 
    /// </summary>
    protected async override void OnAppearing()
    {
        // invochiamo in questo metodo il metodo di base
        base.OnAppearing();

        // carichiamo le giacenze 
        var data = await _magazzinoService.GetGiacenzaArticoliAsync();

        // assegniamo i dati al datagrid
        dataGrid.ItemsSource = data;

        // deselezioniamo la selezione
        dataGrid.SelectedItem = null;

    }

    private void TxtSearch_TextChanged(object sender, EventArgs e)
    {
        // Trimming first means whitespace-only text also removes the filter. The same text fills
        // both placeholders, so it matches on code or description.
        var text = txtSearch.Text?.Trim();

        // se il testo è vuoto allora rimuoviamo pure il filtro
        if (string.IsNullOrWhiteSpace(text))
        {
            // rimuoviamo il filtro 
            dataGrid.FilterExpression = null;

            // deselezioniamo la selezione
            dataGrid.SelectedItem = null;

            // pulisce anche il datagrid dei lotti
            dataGridLotti.ItemsSource = null;

            // deselezioniamo l'eventuale selezione
            dataGridLotti.SelectedItem = null;

            // The lots grid is cleared only here, so lots stay shown while a filter hides their
            // article.
            return;
        }

        // impostiamo il filtro 
        var filter = DevExpress.Data.Filtering.CriteriaOperator.Parse(
            "Contains([ArtCod], ?) or Contains([ArtDesc], ?)",
             text,
             text);

        // impostiamo il filtro
        dataGrid.FilterExpression = filter;
    }

    private async void BtnIndietroInitGiro_Clicked(object sender, EventArgs e)
    {
        // facciamo un pop 
        await Navigation.PopAsync(animated: false);
    }

    /// <summary>
    /// Loads the lots of the tapped article; every item is cast to ArticoloGiacenzaDto. If two taps
    /// overlap, whichever lookup finishes last fills the lots grid.
    /// </summary>
    private async void dataGrid_Tap(object sender, DevExpress.Maui.DataGrid.DataGridGestureEventArgs e)
    {
        if (e.Item != null)
        {
            // recuperiamo l'articolo
            ArticoloGiacenzaDto articolo = (ArticoloGiacenzaDto)e.Item;

            // popoliamo la datagrid dei lotti 
            var lotti = await _magazzinoService.GetGiacenzaLottiByArticoloAsync(articolo.ArtCod);

            // aggiorniamo la datagrid
            dataGridLotti.ItemsSource = lotti;

            // deselezioniamo l'eventuale selezione
            dataGridLotti.SelectedItem = null;
        }
    }

    private async void BtnPrint_Clicked(object sender, EventArgs e)
    {
        // generiamo il documento da stampare
        var d = await _magazzinoService.GenerateDocumentAsync();

        #region Navigazione a pagina stampa

        // NAVIGAZIONE ALLA PAGINA DEI PRINT
        // - andiamo in stampa settando la proprietà OnPrintSuccessCallback
        //   e una volta fatto pop torniamo indietro
        var page = _serviceProvider.GetRequiredService<PrintPage>();
        // PrintPage is resolved anew on every print. The callback pops it only after a successful
        // print, and coming back reruns OnAppearing, which reloads stock and clears the selection.
        page.DocumentToPrint = d;
        page.TitleHeader = "STAMPA GIACENZE";

        // settiamo la funzione di callback che viene invocata in caso di successo della stampa
        page.OnPrintSuccessCallback = async () =>
        {
            // creiamo in questa callback un PopAsync che ci permette di uscire dalla pagina 
            // di stampa
            await Navigation.PopAsync(animated: false);
        };

        // andiamo in stampa
        await Navigation.PushAsync(page, animated: false);

        #endregion
    }
}
