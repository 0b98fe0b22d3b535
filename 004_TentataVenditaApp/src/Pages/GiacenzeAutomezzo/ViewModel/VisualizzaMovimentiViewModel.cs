/*
 * Loads warehouse documents of four TipoDocumento values into a bindable list when the view model
 * is created. When the user picks a document, it opens MovimentiPage for that document. Picking
 * sets SelectedDocumento, and its generated change hook does the navigation. Coming back with
 * parameters clears the selection, so the same document can be picked again.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls;
using TentataVenditaApp.Domains.Magazzino;
using TentataVenditaApp.Domains.Magazzino.Dto;
using TentataVenditaApp.Pages.GiacenzeAutomezzo.Navigation;

namespace TentataVenditaApp.Pages.GiacenzeAutomezzo.ViewModel
{
    public partial class VisualizzaMovimentiViewModel : ObservableObject, IQueryAttributable
    {
        private readonly IMagazzinoService _magazzinoService;
        private readonly INavigationService _navigationService;
        private readonly ILogger<VisualizzaMovimentiViewModel> _logger;

        [ObservableProperty] private ObservableCollection<DocumentoMagazzinoDto> _documenti = [];
        [ObservableProperty] private DocumentoMagazzinoDto? _selectedDocumento;

        public VisualizzaMovimentiViewModel(
            IMagazzinoService magazzinoService,
            INavigationService navigationService,
            ILogger<VisualizzaMovimentiViewModel> logger)
        {
            _magazzinoService = magazzinoService;
            _navigationService = navigationService;
            _logger = logger;

            // The load is started without awaiting it, so the constructor returns at once and
            // Documenti stays empty until the service call finishes.
            _ = LoadDocumentiAsync();
        }

        private async Task LoadDocumentiAsync()
        {
            _logger.LogDebug("Loading documenti");
            List<TipoDocumento> tipiDocumento =
            [
                TipoDocumento.CaricoDaDeposito,
                TipoDocumento.ScaricoADeposito,
                 TipoDocumento.CaricoDaVenditore,
                TipoDocumento.ScaricoAVenditore
            ];
            var documenti = await _magazzinoService.GetDocumentiMagazzinoByTypesAsync(tipiDocumento);
            // The whole collection is replaced rather than filled, so the view refreshes through
            // the Documenti property change.
            Documenti = documenti.ToObservableCollection();
        }

        public void ApplyQueryAttributes(IDictionary<string, object> query)
        {
            // The generated setter raises a change only when the value differs. Without this
            // reset, picking the same document again after returning would not navigate. The
            // change hook ignores the null.
            SelectedDocumento = null;
        }

        partial void OnSelectedDocumentoChanged(DocumentoMagazzinoDto? value)
        {
            _logger.LogDebug("SelectedDocumento changed");

            if (value == null)
            {
                _logger.LogDebug("SelectedDocumento is null, returning.");
                return;
            }

            // NavigationService hands these keys to the target page's view model if it implements
            // IQueryAttributable.
            var parameters = new Dictionary<string, object>
            {
                {"TipoDocumento", value.TipoDocumento},
                {"Documento", value }
            };
            _logger.LogDebug("Go to documento detail {@Documento}", value);
            // The navigation task is not awaited, so the hook returns before the page is pushed.
            _navigationService.NavigateToAsync<MovimentiPage>(parameters);
        }
    }
}
