using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using TentataVenditaApp.Pages.Common;
using TentataVenditaApp.Pages.FineGiornata.Messages;
using TentataVenditaApp.Pages.FineGiornata.ViewModels;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Pages.FineGiornata;

public partial class DistintaAssegniPage : ContentPage
{
    private readonly DistintaAssegniViewModel _viewModel;
    private readonly IServiceProvider _serviceProvider;

    /// <summary>
    /// Runs once when the page is left, by INDIETRO or by the hardware back button. DdtRiepilogoPage
    /// waits on it before saving a cheque payment.
    /// </summary>
    public Func<Task>? OnCloseCallback { get; set; }

    public DistintaAssegniPage(DistintaAssegniViewModel viewModel, IServiceProvider serviceProvider)
    {
        InitializeComponent();
        _viewModel = viewModel;
        _serviceProvider = serviceProvider;
        BindingContext = _viewModel;
    }

    public void PreloadAssegno(string codiceCliente, decimal importo)
    {
        _viewModel.PreloadAssegno(codiceCliente, importo);
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        HeaderAgente.Agente = SharedResources.Agente;
        HeaderAgente.Settings = SharedResources.Settings;

        // Registered only while the page is shown, so a page left underneath never reacts.
        WeakReferenceMessenger.Default.Register<DistintaAssegniPage, ClienteInvalidMessage>(this, (r, m) => txtCliente.Focus());
        WeakReferenceMessenger.Default.Register<DistintaAssegniPage, AssegnoSelectedMessage>(this, (r, m) => Dispatcher.Dispatch(ConfirmDeleteAsync));

        await _viewModel.LoadDataAsync();
        txtCliente.Focus();
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        WeakReferenceMessenger.Default.UnregisterAll(this);
    }

    private async void ConfirmDeleteAsync()
    {
        var assegno = _viewModel.SelectedAssegno;
        if (assegno == null) return;

        var conferma = await DisplayAlertAsync("Elimina", $"Eliminare l'assegno N. {assegno.DasNum} di {assegno.DasImp:#,##0.00}?", "SI", "NO");
        if (conferma)
            await _viewModel.DeleteAssegnoCommand.ExecuteAsync(null);
        else
            // Cleared so a new tap on the same row asks again.
            _viewModel.SelectedAssegno = null;
    }

    private async void btnStampa_Clicked(object sender, EventArgs e)
    {
        var page = _serviceProvider.GetRequiredService<PrintPage>();
        page.DocumentToPrint = await _viewModel.GenerateDocumentAsync();
        // PrintPage closes itself after printing, which brings the user back to this list.
        page.TitleHeader = "STAMPA DISTINTA ASSEGNI";
        await Navigation.PushAsync(page, false);
    }

    private async void btnIndietro_Clicked(object sender, EventArgs e)
    {
        await CloseAsync();
    }

    protected override bool OnBackButtonPressed()
    {
        MainThread.BeginInvokeOnMainThread(async () =>
        {
            await CloseAsync();
        });
        // The system back is cancelled, so leaving always goes through CloseAsync and the callback
        // runs.
        return true;
    }

    /// <summary>
    /// The page is popped before the callback runs, so the caller continues from its own page. The
    /// callback is cleared first, so a second tap cannot run it again.
    /// </summary>
    private async Task CloseAsync()
    {
        var callback = OnCloseCallback;
        OnCloseCallback = null;
        await Navigation.PopAsync(false);
        if (callback != null) await callback();
    }
}
