/*
 * Modal page for picking a customer from a grid. On first appearance it loads the list from
 * IClienteService. Typing filters rows by code, name or full address, and tapping a row closes the
 * page and hands that row's ClCod to OnClientSelected.
 */
using TentataVenditaApp.Domains.Clienti;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Pages.Common.ViewModels;
using DevExpress.Data.Filtering;
using DevExpress.Maui.DataGrid;

namespace TentataVenditaApp.Pages.Common;

public partial class RicercaClientePage : ContentPage
{
    readonly IAgenteService _agenteService;
    readonly IClienteService _clienteService; 

    public Func<string, Task>? OnClientSelected { get; set; }
    /// <summary>
    /// OnAppearing fires on every return to the page, so this flag keeps the grid from being
    /// reloaded and its filter state reset.
    /// </summary>
    bool isFirstLoad = true;
    public RicercaClientePage(IAgenteService agenteService, IClienteService clienteService)
    {
        InitializeComponent();
        _agenteService = agenteService;
        _clienteService = clienteService;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        if (isFirstLoad)
        {
            isFirstLoad = false;
            var clienti = await _clienteService.GetViewAsync();

            dataGrid.ItemsSource = clienti;
            dataGrid.SelectedItem = null;
            txtSearch.Focus();
        }

    }


    private async void btnIndietro_Clicked(object sender, EventArgs e)
    {
        await Navigation.PopModalAsync();
    }

    private void txtSearch_TextChanged(object sender, EventArgs e)
    {
        string s = txtSearch.Text.Trim();
        // The same trimmed text fills all three placeholders, so a row is kept if any one of the
        // three fields contains it.
        CriteriaOperator filtro = CriteriaOperator.Parse(
            "Contains([ClCod], ?) or Contains([AnaRag1], ?) or Contains([IndirizzoCompleto], ?)", s, s, s);
        dataGrid.FilterExpression = filtro;
    }

    private async void dataGrid_Tap(object sender, DataGridGestureEventArgs e)
    {

        if (e.Item is not null)
        {
            var c = (ClienteDto)e.Item;
            string codCliente = c.ClCod;
            await Navigation.PopModalAsync(false);

            if (OnClientSelected is not null)
            {
                // The callback runs only after the modal is popped without animation and a
                // half-second pause, so it acts from the page beneath.
                await Task.Delay(500);
                await OnClientSelected(codCliente);
            }
        }
    }

  
}
