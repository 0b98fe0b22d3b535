/*
 * Shows a page bound to an injected view model that drives a data grid; each appearance fills the
 * agent header from shared resources and then reloads the view model's data, while cell validation
 * and validation-error display are handed to the view model.
 */
using TentataVenditaApp.Pages.FineGiornata.ViewModels;
using DevExpress.Maui.DataGrid;

namespace TentataVenditaApp.Pages.FineGiornata
{
    public partial class DistintaContantiPage : ContentPage
    {
        private readonly DistintaContantiViewModel _viewModel;

        public DistintaContantiPage(DistintaContantiViewModel viewModel)
        {
            InitializeComponent();
            _viewModel = viewModel;
            BindingContext = _viewModel;
        }

        /// <summary>
        /// Runs on every appearance, so the header is refreshed and data reloaded each time the
        /// page returns to view.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            HeaderAgente.Agente = Shared.SharedResources.Agente;
            HeaderAgente.Settings = Shared.SharedResources.Settings;
            await _viewModel.LoadDataAsync();
        }

        private async void contantiGrid_ValidateCell(object sender, ValidateCellEventArgs e)
        {
            // A null or empty message counts as valid and leaves ErrorContent untouched.
            var errorMessage = await _viewModel.ValidateCell(e.FieldName, e.NewValue);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                e.ErrorContent = errorMessage;
            }
        }

        private async void contantiGrid_ValidationError(object sender, ValidationErrorEventArgs e)
        {
            await _viewModel.ShowValidationError(e.ErrorContent);
        }
    }
}
