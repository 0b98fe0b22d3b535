/*
 * Modal page for picking an article. On first appearance it loads every article from
 * IArticoloService, with no day filtering. Typing filters by code or description, and tapping a
 * row closes the page and passes the article's integer ArtCod to OnProductSelected.
 */
using System.Threading.Tasks;
using DevExpress.Data.Filtering;
using DevExpress.Maui.DataGrid;
using TentataVenditaApp.Domains.Articoli;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Pages.Common.Dto;
using TentataVenditaApp.Pages.Common.ViewModels;

namespace TentataVenditaApp.Pages.Common;

public partial class RicercaProdottoPage : ContentPage
{
    readonly IAgenteService _agenteService;
    readonly IArticoloService _articoliService; 
    public Func<int, Task>? OnProductSelected { get; set; }    
    bool isFirstLoad = true;

    public RicercaProdottoPage(IAgenteService agenteService, IArticoloService articoliService)
    {
        InitializeComponent();
        _agenteService = agenteService;
        _articoliService = articoliService;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        if (isFirstLoad)
        {
            isFirstLoad = false;
            // The list is loaded only once per page instance; later appearances keep the current
            // items and filter.
            var art = await _articoliService.GetAsync();

            dataGrid.ItemsSource = art;
            dataGrid.SelectedItem = null;
            txtSearch.Focus();
        }

    }

    private void Entry_TextChanged(object sender, TextChangedEventArgs e)
    {
        string s = txtSearch.Text.Trim();
        // A row matches when either ArtCod or ArtDesc contains the trimmed text.
        CriteriaOperator filtro = CriteriaOperator.Parse(
            "Contains([ArtCod], ?) or Contains([ArtDesc], ?)", s, s);
        dataGrid.FilterExpression = filtro;
    }

    private async void DataGrid_RowTap(object sender, DataGridGestureEventArgs e)
    {
       if(e.Item is not null)
        {
            var a = (Articolo)e.Item;
            int codArticolo = a.ArtCod;
            // Only the code is kept before the modal is popped without animation.
            await Navigation.PopModalAsync(false);

            if (OnProductSelected is not null)
            {
                // The pause lets the pop complete before the selection handler runs.
                await Task.Delay(500);
                await OnProductSelected(codArticolo);
            }
        }
        
    }

    private async void BtnIndietroInitGiro_Clicked(object sender, EventArgs e)
    {
        await Navigation.PopModalAsync();
    }
}
