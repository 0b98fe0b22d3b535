using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.DependencyInjection;
using TentataVenditaApp.Domains.Magazzino.Dto;
using TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.Controls;
using TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.ViewModel;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Pages.GiacenzeAutomezzo;

public partial class MovimentiPage : ContentPage
{
    private readonly MovimentiViewModel _viewModel;
    private readonly IServiceProvider _serviceProvider;
    private ObservableRecipient _formViewModel;

    public MovimentiPage(MovimentiViewModel viewModel, IServiceProvider serviceProvider)
    {
        InitializeComponent();

        _viewModel = viewModel;
        _serviceProvider = serviceProvider;
        BindingContext = viewModel;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        HeaderAgente.Agente = SharedResources.Agente;
        HeaderAgente.Settings = SharedResources.Settings;

        // NavigationService applies the query attributes before the push, so the type is known
        // here. Only the form of that type is made, so only its view model listens.
        if (_formViewModel == null)
        {
            if (_viewModel.IsCarico)
            {
                _formViewModel = _serviceProvider.GetRequiredService<CaricoViewModel>();
                FormHost.Content = new CaricoView { BindingContext = _formViewModel };
            }
            else
            {
                _formViewModel = _serviceProvider.GetRequiredService<ScaricoViewModel>();
                FormHost.Content = new ScaricoView { BindingContext = _formViewModel };
            }
        }

        // Active only while shown: the view model answers the form's requests.
        _viewModel.IsActive = true;
        _formViewModel.IsActive = true;
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        _viewModel.IsActive = false;
        _formViewModel.IsActive = false;
    }

    private void DataGrid_Tap(object sender, DevExpress.Maui.DataGrid.DataGridGestureEventArgs e)
    {
        // La colonna "Delete" elimina la riga
        if (e.FieldName == "Delete" && e.Item is MovimentoMagazzinoDto movimento)
            _viewModel.DeleteCommand.Execute(movimento);
    }
}
