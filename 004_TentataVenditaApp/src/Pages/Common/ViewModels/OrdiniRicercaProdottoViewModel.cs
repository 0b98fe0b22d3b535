/*
 * Backs an order screen for searching articles. InitializeAsync fetches the agent, then loads only
 * the articles whose ordering-day pattern allows the day of SharedResources.Agente.HeadDataGiro,
 * maps them to ArticoloDto with a computed Priority and stores them in Articoli. FilteredArticoli
 * is rebuilt from Articoli and sorted after loading and each time OnSearchTextChanged runs.
 * Selecting an article and going back are only forwarded through events for the page to handle.
 */
using System.Collections.ObjectModel;
using TentataVenditaApp.Domains.Articoli;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Pages.Common.Dto;
using TentataVenditaApp.Shared;
using TentataVenditaApp.Domains.Agente;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace TentataVenditaApp.Pages.Common.ViewModels
{
    public partial class OrdiniRicercaProdottoViewModel : ObservableObject
    {
        private readonly IAgenteService _agenteService;
        private readonly IArticoloService _articoloService;

        public OrdiniRicercaProdottoViewModel(
            IAgenteService agenteService,
            IArticoloService articoloService)
        {
            _agenteService = agenteService;
            _articoloService = articoloService;
        }

        [ObservableProperty]
        private string searchText = string.Empty;

        [ObservableProperty]
        private ObservableCollection<ArticoloDto> articoli = new();

        [ObservableProperty]
        private ObservableCollection<ArticoloDto> filteredArticoli = new();

        [ObservableProperty]
        private bool isLoading;

        private Agente? agente;

        // Events for navigation coordination
        public event Func<Task>? NavigateBackRequested;
        /// <summary>
        /// Invoking a multicast Func&lt;Task&gt; returns only the last handler's task, so with
        /// several subscribers only that one is awaited.
        /// </summary>
        public event Func<int, Task>? ArticoloSelected;

        [RelayCommand]
        public async Task InitializeAsync()
        {
            // Returns at once while a load is in progress, so overlapping calls cannot start a
            // second load.
            if (IsLoading)
            {
                return;
            }

            // Any exception from fetching the agent or articles is swallowed, leaving Articoli
            // unchanged; finally still clears IsLoading.
            try
            {
                IsLoading = true;

                // Get Agente
                agente = await _agenteService.GetAsync();

                // Load Articoli using direct domain service
                await LoadArticoliWithCriteriaAsync();
            }
            catch (Exception)
            {
                // Error handled silently
            }
            finally
            {
                IsLoading = false;
            }
        }

        [RelayCommand]
        public void OnSearchTextChanged()
        {
            // Filtering must come first, because FilterArticoli replaces FilteredArticoli with an
            // unsorted copy.
            FilterArticoli();
            OrderArticoli();
        }

        [RelayCommand]
        public async Task SelectArticoloAsync(ArticoloDto articolo)
        {
            // A null article or an event with no subscriber does nothing.
            if (articolo != null && ArticoloSelected != null)
            {
                await ArticoloSelected(articolo.ArtCod);
            }
        }

        // GoBack logic: go back to previous page
        [RelayCommand]
        public async Task GoBackAsync()
        {
            if (NavigateBackRequested != null)
            {
                await NavigateBackRequested();
            }
        }

        private async Task LoadArticoliWithCriteriaAsync()
        {
            // DayOfWeek is 0 for Sunday, so adding 1 gives '1' for Sunday through '7' for
            // Saturday; a Wednesday (3) gives '4'.
            var today = ((int)SharedResources.Agente.HeadDataGiro.DayOfWeek + 1).ToString();

            // With today '4', both '0000000' and '0040000' pass, while '1230000' is dropped.
            var articoliDto = (await _articoloService.GetByCriteriaAsync(
                    x => x.ArtOrdinazioniDay == "0000000" ||
                         x.ArtOrdinazioniDay.Contains(today)))
                .Select(MapArticoloToDto)
                .ToList();

            // A new collection is assigned rather than the old one being mutated, so the generated
            // setter raises change notification.
            Articoli = new ObservableCollection<ArticoloDto>(articoliDto);

            FilterArticoli();
            OrderArticoli();
        }

        private ArticoloDto MapArticoloToDto(Articolo articolo)
        {
            return new ArticoloDto
            {
                ArtCod = articolo.ArtCod,
                ArtDesc = articolo.ArtDesc ?? string.Empty,
                ArtMinidesc = articolo.ArtMinidesc ?? string.Empty,
                ArtUmisura = articolo.ArtUmisura ?? string.Empty,
                ArtPerciva = articolo.ArtPerciva,
                ArtSiglaSconto = articolo.ArtSiglaSconto ?? string.Empty,
                ArtFConv = articolo.ArtFConv,
                ArtScoMax = articolo.ArtScoMax,
                ArtInventario = articolo.ArtInventario,
                ArtPzPeso = articolo.ArtPzPeso,
                ArtPzCf = articolo.ArtPzCf,
                ArtPzUm = articolo.ArtPzUm ?? string.Empty,
                ArtPzMinV = articolo.ArtPzMinV,
                ArtDicitura = articolo.ArtDicitura ?? string.Empty,
                ArtOrdinazioniDay = articolo.ArtOrdinazioniDay ?? string.Empty,
                ArtVenditaDay = articolo.ArtVenditaDay ?? string.Empty,
                ArtLottoEnabled = articolo.ArtLottoEnabled,
                ArtScadenzaEnabled = articolo.ArtScadenzaEnabled,
                Priority = ComputePriority(articolo.ArtOrdinazioniDay)
            };
        }

        /// <summary>
        /// More zeros give a higher priority: '1000000' gives 6 and '1234500' gives 2, while null,
        /// empty or all-zero patterns give 0.
        /// </summary>
        private int ComputePriority(string? artOrdinazioniDay)
        {
            if (string.IsNullOrEmpty(artOrdinazioniDay) || artOrdinazioniDay == "0000000")
            {
                return 0;
            }
            return artOrdinazioniDay.Count(c => c == '0');
        }

        private void OrderArticoli()
        {

            // The sort is by Priority descending, then ArtSiglaSconto and ArtCod ascending, so
            // ties on priority group by discount code.
            var orderedArticoli = FilteredArticoli
                .OrderByDescending(a => a.Priority)
                .ThenBy(a => a.ArtSiglaSconto)
                .ThenBy(a => a.ArtCod);

            FilteredArticoli = new ObservableCollection<ArticoloDto>(orderedArticoli);
        }

        private void FilterArticoli()
        {
            // Blank or whitespace-only search text shows every loaded article.
            if (string.IsNullOrWhiteSpace(SearchText))
            {
                FilteredArticoli = new ObservableCollection<ArticoloDto>(Articoli);
                return;
            }

            // Uppercasing the term and each description makes the text match case-insensitive, so
            // 'pasta' finds 'Pasta fresca'. The code test compares decimal digits, so '12' finds
            // code 3124.
            var searchTerm = SearchText.Trim().ToUpper();
            var filtered = Articoli.Where(a =>
                a.ArtCod.ToString().Contains(searchTerm) ||
                (a.ArtDesc?.ToUpper().Contains(searchTerm) ?? false)).ToList();

            FilteredArticoli = new ObservableCollection<ArticoloDto>(filtered);
        }

    }
}
