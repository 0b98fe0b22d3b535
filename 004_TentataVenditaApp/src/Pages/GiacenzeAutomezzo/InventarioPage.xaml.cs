using DevExpress.Maui.DataGrid;
using TentataVenditaApp.Domains.Magazzino;
using TentataVenditaApp.Domains.Magazzino.Dto;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Pages.GiacenzeAutomezzo;

public partial class InventarioPage : ContentPage
{
    private readonly IInventarioService _inventarioService;

    public InventarioPage(IInventarioService inventarioService)
    {
        InitializeComponent();

        _inventarioService = inventarioService;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        HeaderAgente.Agente = SharedResources.Agente;
        HeaderAgente.Settings = SharedResources.Settings;

        // creiamo le righe dell'inventario mancanti: quelle già salvate restano come sono
        await _inventarioService.InitializeAsync();

        await LoadArticoliAsync(null);
    }

    /// <summary>
    /// Reloads the articles from the database and shows again the lots of the article with code
    /// artCod; with null, or a code no longer listed, no article is selected and no lot shown.
    /// </summary>
    private async Task LoadArticoliAsync(int? artCod)
    {
        var articoli = await _inventarioService.GetArticoliConLottiAsync();
        var articolo = articoli.FirstOrDefault(a => a.ArtCod == artCod);

        dataGrid.ItemsSource = articoli;
        dataGrid.SelectedItem = articolo;
        dataGridLotti.ItemsSource = articolo?.Lotti;
    }

    private void dataGrid_Tap(object sender, DataGridGestureEventArgs e)
    {
        // mostriamo i lotti dell'articolo toccato
        if (e.Item is InventarioArticoloDto articolo)
            dataGridLotti.ItemsSource = articolo.Lotti;
    }

    /// <summary>
    /// Saves the edited lot with the new quantity, then reloads, so the article's totals and
    /// status follow. The error is set before the first await, while the grid still waits for it.
    /// </summary>
    private async void dataGridLotti_ValidateCell(object sender, ValidateCellEventArgs e)
    {
        var quantita = Convert.ToDecimal(e.NewValue);
        if (quantita < 0)
        {
            e.ErrorContent = "La quantità non può essere negativa";
            return;
        }

        if (dataGrid.SelectedItem is not InventarioArticoloDto articolo || e.Item is not InventarioLottoDto lotto)
            return;

        var modificato = e.FieldName == nameof(InventarioLottoDto.ScaricoEffettivo)
            ? lotto with { ScaricoEffettivo = quantita }
            : lotto with { GiacenzaAutomezzo = quantita };

        if (!await _inventarioService.SaveAsync(articolo.ArtCod, modificato))
            await DisplayAlertAsync("Errore", "Errore nel salvataggio del lotto. Riprovare", "OK");

        await LoadArticoliAsync(articolo.ArtCod);
    }

    private async void dataGridLotti_ValidationError(object sender, ValidationErrorEventArgs e)
    {
        await DisplayAlertAsync("Quantità non valida", e.ErrorContent, "OK");
    }

    /// <summary>
    /// Confirms every lot of the selected article; the inventory is done once every article that
    /// must be counted is confirmed.
    /// </summary>
    private async void BtnConferma_Clicked(object sender, EventArgs e)
    {
        if (dataGrid.SelectedItem is not InventarioArticoloDto articolo)
        {
            await DisplayAlertAsync("Attenzione", "Selezionare l'articolo da confermare", "OK");
            return;
        }

        foreach (var lotto in articolo.Lotti)
        {
            if (!await _inventarioService.SaveAsync(articolo.ArtCod, lotto with { IsConfirmed = true }))
            {
                await DisplayAlertAsync("Errore", "Errore nella conferma dell'articolo. Riprovare", "OK");
                break;
            }
        }

        await LoadArticoliAsync(articolo.ArtCod);
    }

    private async void BtnIndietro_Clicked(object sender, EventArgs e)
    {
        await Navigation.PopAsync(false);
    }
}
