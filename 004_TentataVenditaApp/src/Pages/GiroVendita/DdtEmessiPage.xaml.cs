using Microsoft.Extensions.DependencyInjection;
using TentataVenditaApp.Domains;
using TentataVenditaApp.Domains.Ddt;
using TentataVenditaApp.Domains.Giro;
using TentataVenditaApp.Domains.Magazzino;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Pages.Common;

namespace TentataVenditaApp.Pages.GiroVendita;

public partial class DdtEmessiPage : ContentPage
{
    //Backing fields
    private readonly IServiceProvider _serviceProvider;

    private readonly IAgenteService _agenteService;
    private readonly IDdtService _ddtService;
    private readonly IGiroService _giroService;
    private readonly IInventarioService _inventarioService;
    private int ddtRifSelected;
    private bool isFirstLoad = true;

    // Costruttore
    // Parametri:
    // - serviceProvider: il service provider per ottenere i servizi necessari
    // - agenteService: il servizio per la gestione degli agenti
    // - ddtService: il servizio per la gestione dei documenti di trasporto (DDT)
    // - giroService: il servizio per la gestione del giro clienti
    // - inventarioService: il servizio per la gestione dell'inventario
    // Effetti collaterali:
    // - Inizializza i componenti grafici della pagina e i campi di input
    public DdtEmessiPage(IServiceProvider serviceProvider, IAgenteService agenteService, IDdtService ddtService, IGiroService giroService, IInventarioService inventarioService)
    {
        InitializeComponent();

        _serviceProvider = serviceProvider;
        _agenteService = agenteService;
        _ddtService = ddtService;
        _giroService = giroService;
        _inventarioService = inventarioService;
    }

    // Al ricaricamento della pagina, inizializza i campi di input e recupera i dati necessari
    protected override async void OnAppearing()
    {
        // This runs every time the page appears, including when coming back from the print page.
        base.OnAppearing();
        await InizializeAsync();
    }

    // Metodo per la gestione dei cambi di testo negli campi di input
    private void txtSearch_TextChanged(object sender, EventArgs e)
    {
        var filter = DevExpress.Data.Filtering.CriteriaOperator.Parse("Contains([BolCliCons], ?) or Contains([AnaDesc], ?)",
                                                            txtSearch.Text.Trim(),
                                                            txtSearch.Text.Trim(),
                                                            txtSearch.Text.Trim());
        dataGrid.FilterExpression = filter;
    }

    //Evento tocco nel celle della aree dettaglio
    private async void DataGrid_RowTap(object sender, DevExpress.Maui.DataGrid.DataGridGestureEventArgs e)
    {
        if (e.Item != null)
        {
            var ddtView = (DdtClienteDto)e.Item;
            // Any tap, including one on the delete icon, makes this row the one that Ristampa
            // reprints.
            ddtRifSelected = ddtView.BolRif;
            if (e.FieldName == "Delete")
            {
                bool confirm = await DisplayAlertAsync("Conferma eliminazione", "Sei sicuro di voler eliminare il DDT?",
                                                        "Sì", "No");
                if (confirm)
                {
                    // End-of-day work is cleared before the note is deleted; if the salesperson
                    // declines, nothing is deleted.
                    if (!await ConfirmFineGiornataResetAsync())
                        return;

                    await _ddtService.DeleteAsync(ddtView.BolRif);
                    await InizializeAsync(true);
                }
            }
        }
    }

    //Ricavo i dati
    private async Task InizializeAsync(bool force = false)
    {
        var ddts = await _ddtService.GetAllViewAsync();
        dataGrid.ItemsSource = ddts;
        isFirstLoad = false;
    }

    //Colore del testo personalizzato per i ddt già stampati
    void DataGrid_CustomCellAppearance(object sender, DevExpress.Maui.DataGrid.CustomCellAppearanceEventArgs e)
    {
        var dataGrid = (DevExpress.Maui.DataGrid.DataGridView)sender;
        // Handles outside 0..VisibleRowCount-1 keep the default appearance.
        if (e.RowHandle < 0 || e.RowHandle >= dataGrid.VisibleRowCount)
            return;

        var ddtView = dataGrid.GetRowItem(e.RowHandle) as DdtClienteDto;
        if (ddtView == null)
            return;

        // Only notes printed at least once (BolPrintCount 1 or more) are shown in blue.
        if (ddtView.BolPrintCount < 1)
            return;

        e.FontColor = Color.FromArgb("#0041e6");
    }
   
    //Gestione bottoni comando
    private async void BtnIndietroInitGiro_Clicked(object sender, EventArgs e)
    {
        await Navigation.PopAsync(false);
    }

    private async void BtnPrintDdt_Clicked(object sender, EventArgs e)
    {
        // The reference starts at 0, so a value of 0 means no row has been tapped yet.
        if (ddtRifSelected > 0)
        {
            var stampa = await _ddtService.GenerateDocumentAsync(ddtRifSelected, 0, new List<int>());

            var printPage = _serviceProvider.GetRequiredService<TentataVenditaApp.Pages.Common.PrintPage>();
            printPage.DocumentToPrint = stampa;
            printPage.CopyNumber = 2;
            printPage.TitleHeader = "STAMPA DDT";
            // This runs only after a successful print. It reads ddtRifSelected when it runs, not
            // when the button was clicked.
            printPage.OnPrintSuccessCallback = async () =>
            {
                await _ddtService.SetPrintedAsync(ddtRifSelected);
                // Reloading after marking the note as printed lets the grid redraw it in blue.
                await InizializeAsync(true);
            };
            await Navigation.PushAsync(printPage, false);
        }
        else
            await DisplayAlertAsync("Attenzione", "Selezionare un DDT da stampare.", "OK");
    }

    /// <summary>
    /// Returns true when the round is not yet closed, or when the user agrees to clear the
    /// end-of-day work. Returns false only when the user declines.
    /// </summary>
    private async Task<bool> ConfirmFineGiornataResetAsync()
    {
        bool isGiroClientiDone = await _giroService.IsGiroClientiDoneAsync();
        if (!isGiroClientiDone)
            return true;

        bool confirm = await DisplayAlertAsync(
            "Conferma",
            "Il giro clienti risulta già completato. Tutte le operazioni di fine giornata verranno eliminate, continuare?",
            "Sì", "No");

        if (!confirm)
            return false;

        // Clears inventory and end-of-round data, then sets the three end-of-day print flags back
        // to not printed.
        await _inventarioService.ResetAsync();
        await _agenteService.ResetFineGiro();
        await _agenteService.SetStampaDocumentiEmessiPrintedAsync(false);
        await _agenteService.SetStampaRiepilogoPrintedAsync(false);
        await _agenteService.SetStampaIncassiPrintedAsync(false);

        return true;
    }
}
