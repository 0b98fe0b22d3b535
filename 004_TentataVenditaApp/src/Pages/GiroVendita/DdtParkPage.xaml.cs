/*
 * Shows the stored DDT documents in a grid that is refilled each time the page appears. Tapping a
 * row's "Delete" cell deletes that document and refreshes the grid. Tapping any other cell loads
 * the document and opens it in DdtPage.
 */
using DevExpress.Maui.DataGrid;
using TentataVenditaApp.Domains.Ddt;
using TentataVenditaApp.Domains.Incasso;


namespace TentataVenditaApp.Pages.GiroVendita;

public partial class DdtParkPage : ContentPage
{
    private readonly IServiceProvider _serviceProvider;
    private readonly IDdtService _ddtService;
    private readonly IIncassoService _incassoService;

    public DdtParkPage(IServiceProvider serviceProvider, IDdtService ddtService, IIncassoService incassoService)
    {
        InitializeComponent();
        _serviceProvider = serviceProvider;
        _ddtService = ddtService;
        _incassoService = incassoService;
    }


    /// <summary>
    /// Reloads here, so the grid is current again after returning from DdtPage.
    /// </summary>
    protected async override void OnAppearing()
    {
        base.OnAppearing();
        await InizializeAsync();
    }

    private async Task InizializeAsync()
    {
        var ddt = await _ddtService.GetAllViewAsync(true);
        dataGrid.ItemsSource = ddt;
        // Clears any selection left from an earlier tap.
        dataGrid.SelectedItem = null;
    }



    async void DataGrid_RowTap(object? sender, DataGridGestureEventArgs e)
    {
        if (e.Item != null)
        {
            DdtClienteDto ddtView = (DdtClienteDto)e.Item;

            // A tap on the "Delete" column deletes by BolRif and reloads, without navigating.
            if (e.FieldName == "Delete")
            {
                await _ddtService.DeleteAsync(ddtView.BolRif);
                await InizializeAsync();
                return;
            }

            Ddt ddt = await _ddtService.GetAsync(ddtView.BolRif);
            var rows = await _ddtService.GetRowsAsync(ddt.BolRif);
            var incasso = await _incassoService.GetByTipoAndNumeroDocumentoAsync("DDT", ddt.BolNum);

            // DdtPage comes from the service provider and gets the consignee customer code and
            // document reference before the push.
            DdtPage nextPage = _serviceProvider.GetRequiredService<DdtPage>();
            nextPage.CodiceCliente = ddt.BolCliCons;
            nextPage.DdtRif = ddtView.BolRif;

            await Navigation.PushAsync(nextPage, animated: false);


        }
    }

    

    /// <summary>
    /// Goes back to the previous page without animation.
    /// </summary>
    private async void BtnIndietroInitGiro_Clicked(object sender, EventArgs e)
    {
        await Navigation.PopAsync(animated: false);
    }
}
