/*
 * Modal product search that hands searching, selection and back navigation to its view model and
 * closes itself when the view model raises its back or article-selected event. Handlers are
 * detached when the page disappears and reattached when it appears, and the view model is
 * initialized only on the first appearance.
 */
using CommunityToolkit.Mvvm.Messaging;
using DevExpress.Maui.DataGrid;
using TentataVenditaApp.Pages.Common.Dto;
using TentataVenditaApp.Pages.Common.ViewModels;

namespace TentataVenditaApp.Pages.Common;

public partial class OrdiniRicercaProdottoPage : ContentPage
{
 private readonly OrdiniRicercaProdottoViewModel _viewModel;
 /// <summary>
 /// Keeps InitializeAsync and the focus on the search box to a single run, even when the page
 /// appears again.
 /// </summary>
 private bool _isFirstLoad = true;

 public OrdiniRicercaProdottoPage(OrdiniRicercaProdottoViewModel viewModel)
 {
 InitializeComponent();
 _viewModel = viewModel;
 BindingContext = _viewModel;

 // Sottoscrivi agli eventi di navigazione
 _viewModel.NavigateBackRequested += OnNavigateBackRequested;
 _viewModel.ArticoloSelected += OnArticoloSelected;
 }

 protected override async void OnAppearing()
 {
 base.OnAppearing();

 // Sottoscrivi di nuovo agli eventi di navigazione (senza duplicati)
 _viewModel.NavigateBackRequested -= OnNavigateBackRequested;
 _viewModel.NavigateBackRequested += OnNavigateBackRequested;
 _viewModel.ArticoloSelected -= OnArticoloSelected;
 _viewModel.ArticoloSelected += OnArticoloSelected;

 if (_isFirstLoad)
 {
 _isFirstLoad = false;
 await _viewModel.InitializeAsync();

 // Focus sul campo di ricerca
 txtSearch.Focus();
 }
 }

 protected override void OnDisappearing()
 {
 base.OnDisappearing();

 // Rimuovi sottoscrizioni
 _viewModel.NavigateBackRequested -= OnNavigateBackRequested;
 _viewModel.ArticoloSelected -= OnArticoloSelected;
 }

 // ============ EVENT HANDLERS ============

 private async Task OnNavigateBackRequested()
 {
 await Navigation.PopModalAsync();
 }

 private async Task OnArticoloSelected(int artCod)
 {
 await Navigation.PopModalAsync(false);
 // Closes without animation, then holds the returned task for 500 ms before it completes.
 await Task.Delay(500);
 }
 
 private void TxtSearch_TextChanged(object sender, EventArgs e)
 {
 _viewModel.OnSearchTextChanged();
 }

 private async void DataGrid_Tap(object sender, DataGridGestureEventArgs e)
 {
 if (e.Item is ArticoloDto articolo)
 {
 await _viewModel.SelectArticoloAsync(articolo);
 }
 }

 private async void BtnIndietro_Clicked(object sender, EventArgs e)
 {
 await _viewModel.GoBackAsync();
 }
}
