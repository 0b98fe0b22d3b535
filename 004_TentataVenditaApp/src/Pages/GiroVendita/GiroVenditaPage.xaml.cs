/*
 * Loads the agent's open route stops into a DevExpress grid each time the page appears. Before
 * binding, it flags each stop whose customer is over its credit limit on overdue items. The
 * cell-appearance handler reads that flag to paint those rows red. Tapping a stop, or picking any
 * customer through the search page, pushes a DdtPage that carries the customer code and the stop
 * number.
 */
using DevExpress.Maui.DataGrid;
using Microsoft.Extensions.DependencyInjection;
using TentataVenditaApp.Domains.Giro;
using TentataVenditaApp.Domains.Sospeso;
using TentataVenditaApp.Pages.Common;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Pages.GiroVendita;

public partial class GiroVenditaPage : ContentPage
{
    /// <summary>
    /// Resolves the search and DDT pages this page opens, so their own dependencies come from the
    /// container.
    /// </summary>
    private readonly IServiceProvider _serviceProvider;
    private readonly IGiroService _giroService;
    private readonly ISospesoService _sospesoService;

    public GiroVenditaPage(IServiceProvider serviceProvider, IGiroService giroService, ISospesoService sospesoService)
    {
        InitializeComponent();
        _serviceProvider = serviceProvider;
        _giroService = giroService;
        _sospesoService = sospesoService;
    }

    /// <summary>
    /// The stops reload on every appearance, so a stop whose note has been issued leaves the list.
    /// </summary>
    protected override async void OnAppearing()
    {
        base.OnAppearing();
        HeaderAgente.Agente = SharedResources.Agente;
        HeaderAgente.Settings = SharedResources.Settings;

        // The route comes from HeadGiroP of the agent held in SharedResources, so that agent must
        // be set before this page appears.
        var giro = await _giroService.GetGiroClientiApertiAsync(SharedResources.Agente.HeadGiroP);

        // Same rule as IncassiPage: the overdue open items of a customer, summed, above its
        // credit limit.
        var sospesi = await _sospesoService.GetViewAsync();
        // Items that are not overdue are dropped before grouping, and the limit is read from the
        // group's first row. For example, overdue items of 300 and 400 against a limit of 500 sum
        // to 700 and flag the customer. A sum exactly equal to the limit does not flag it.
        var clientiFuoriFido = sospesi.Where(x => x.IsScaduto).GroupBy(x => x.SosCodCli)
            .Where(g => g.Sum(x => x.ImportoSospeso) > g.First().ClImpFido)
            .Select(g => g.Key)
            .ToHashSet();
        // The flag must be set before ItemsSource is assigned, because
        // dataGrid_CustomCellAppearance reads it as the cells are drawn.
        foreach (var cliente in giro)
            cliente.HasSospesoFuoriFido = clientiFuoriFido.Contains(cliente.ClCod);

        dataGrid.ItemsSource = giro;
        // Clears any selection carried over from before the list was replaced.
        dataGrid.SelectedItem = null;
    }

    private void dataGrid_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
    {
        // Negative row handles are not data rows, so only real stops can turn red.
        if (e.RowHandle >= 0 && e.Item is GiroClienteDto { HasSospesoFuoriFido: true })
        {
            e.FontColor = Colors.Red;
        }
    }

    private async void dataGrid_Tap(object sender, DataGridGestureEventArgs e)
    {
        if (e.Item is GiroClienteDto giro)
        {
            // GirProgr tells DdtPage which stop the note belongs to.
            await OpenDdtAsync(giro.ClCod, giro.GirProgr);
        }
    }

    private async void btnCercaCliente_Clicked(object sender, EventArgs e)
    {
        var ricercaPage = _serviceProvider.GetRequiredService<RicercaClientePage>();
        // A customer picked outside the route has no stop to close, so GirProgr is 0.
        ricercaPage.OnClientSelected = async codiceCliente => await OpenDdtAsync(codiceCliente, 0);
        await Navigation.PushModalAsync(ricercaPage);
    }

    private async Task OpenDdtAsync(string codiceCliente, int girProgr)
    {
        var page = _serviceProvider.GetRequiredService<DdtPage>();
        page.CodiceCliente = codiceCliente;
        page.GirProgr = girProgr;
        // The page is pushed without animation; the settings already set on the resolved instance
        // are what DdtPage works from.
        await Navigation.PushAsync(page, false);
    }

    private async void btnBack_Clicked(object sender, EventArgs e)
    {
        // Returns to the previous page without animation.
        await Navigation.PopAsync(false);
    }
}
