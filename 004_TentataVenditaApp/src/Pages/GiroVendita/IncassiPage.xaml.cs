using DevExpress.Data.Filtering;
using DevExpress.Maui.Controls;
using DevExpress.Maui.DataGrid;
using TentataVenditaApp.Domains.Clienti;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Domains.Sospeso;
using Microsoft.Extensions.DependencyInjection;

namespace TentataVenditaApp.Pages.GiroVendita;

public partial class IncassiPage : ContentPage
{
    private readonly IServiceProvider _serviceProvider;
    private readonly IAgenteService _agenteService;
    private readonly IClienteService _clienteService;
    private readonly ISospesoService _sospesoService;

    private HashSet<string> clientiFuoriFido = new();

    private bool isFirstLoad = true;

    public IncassiPage(IServiceProvider serviceProvider, IAgenteService agenteService, IClienteService clienteService, ISospesoService sospesoService)
    {
        InitializeComponent();
        _serviceProvider = serviceProvider;
        _agenteService = agenteService;
        _clienteService = clienteService;
        _sospesoService = sospesoService;
    }

    /// <summary>
    /// The list reloads on every appearance, so returning from the summary after a collection shows
    /// updated balances.
    /// </summary>
    protected override async void OnAppearing()
    {
        base.OnAppearing();
        if (isFirstLoad)
        {
            isFirstLoad = false;
        }

        await LoadClientiAsync();

        txtSearch.Focus();
    }

    /// <summary>
    /// Carica la griglia dal servizio.
    /// </summary>
    private async Task LoadClientiAsync()
    {
        // Fuori fido counts only overdue items, summed per customer and compared with the limit on
        // the group's first item. For example, overdue 300 + 250 = 550 against a limit of 500
        // marks the customer. A total equal to the limit does not.
        IList<ClienteDto> clienti = await _clienteService.GetViewAsync();

        // carica sospesi
        var sospesi = await _sospesoService.GetViewAsync();

        // calcolo clienti fuori fido
        this.clientiFuoriFido = sospesi.Where(x => x.IsScaduto).GroupBy(x => x.SosCodCli)  // raggruppo per cliente
        .Where(g => g.Sum(x => x.ImportoSospeso) > g.First().ClImpFido)   // filtro: importo sospeso > fido
        .Select(g => g.Key)    // prendo CodCliente
        .ToHashSet();

        // filtro clienti per caricamento
        var listClienti = clienti.Where(x => string.IsNullOrWhiteSpace(x.GrcClFatt) || Convert.ToInt32(x.GrcClFatt) == 0).ToList();

        // crea la lista dei clienti con sospesi
        var listClientiFiltrata = new List<ClienteDto>();
        // A customer is listed only if at least one of its items has IsSospeso. Customers with no
        // items are skipped.
        foreach (var cliente in listClienti)
        {
            // prende i sospesi del cliente in esame
            var sospesiCliente = sospesi.Where(x => x.SosCodCli == cliente.ClCod).ToList();
            if (sospesiCliente.Count == 0)
            {
                continue;
            }
            else if (sospesiCliente.Any(x => x.IsSospeso))
            {
                listClientiFiltrata.Add(cliente);
            }
        }

        // Assegnazione esplicita alla proprietà ItemsSource
        dataGrid.ItemsSource = listClientiFiltrata;
        
        // Pulizia selezione
        dataGrid.SelectedItem = null;
    }

    private async void DataGrid_RowTap(object sender, DataGridGestureEventArgs e)
    {
        if (e.Item != null)
        {
            // The summary page comes from the container. Its properties are set before the push so
            // they are ready when it appears.
            DdtRiepilogoPage ddtRiepilogoPage = _serviceProvider.GetRequiredService<DdtRiepilogoPage>();
            ddtRiepilogoPage.CodiceCliente = ((ClienteDto)e.Item).ClCod;  // Passo il codice cliente tramite una proprietà e non nel costruttore in modo da ridurre le dipendenze
            ddtRiepilogoPage.IsIncasso = true;

            // Usiamo false come secondo argomento per non mostrare l'animazione
            await Navigation.PushAsync(ddtRiepilogoPage, false);
        }
    }

    private async void BtnIndietroInitGiro_Clicked(object sender, EventArgs e)
    {
        await Navigation.PopAsync(false);
    }

    /// <summary>
    /// Filtro su griglia
    /// </summary>
    private void txtSearch_TextChanged(object sender, EventArgs e)
    {
        // The same trimmed text fills all three placeholders, so a row matches on code or either
        // name field.
        CriteriaOperator predicate = CriteriaOperator.Parse("Contains([ClCod], ?) or Contains([AnaRag1], ?) or Contains([AnaRag2], ?)",
            txtSearch.Text.Trim(), txtSearch.Text.Trim(), txtSearch.Text.Trim());
        dataGrid.FilterExpression = predicate;
    }

    private void DataGrid_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
    {
        DataGridView grid = (DataGridView)sender;

        // Protezione di indice per indicatori di riga o raggruppamento espansi
        if (e.RowHandle < 0 || e.RowHandle >= grid.VisibleRowCount)
            return;

        // Recupero dell'oggetto di riga in sicurezza
        var row = grid.GetRowItem(e.RowHandle);

        if (row is ClienteDto cliente)
        {
            // Only flagged customers get a colour. Other rows keep the grid's default.
            if (clientiFuoriFido.Contains(cliente.ClCod))
            {
                e.FontColor = Colors.Red;
            }
        }
    }
}
