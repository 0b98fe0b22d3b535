/*
 * Order-entry page bound to OrdiniViewModel, which owns the data and commands. The page subscribes
 * to the orders messenger channel only while it is visible. It moves keyboard focus between the
 * article-code and quantity editors according to the messages the view model sends. Taps on a
 * row's delete column are forwarded to the view model's DeleteItemCommand.
 */
using CommunityToolkit.Mvvm.Messaging;
using DevExpress.Maui.DataGrid;
using TentataVenditaApp.Pages.Ordini.Dto;
using TentataVenditaApp.Pages.Ordini.Messaging;
using TentataVenditaApp.Pages.Ordini.Messaging.Messages;
using TentataVenditaApp.Pages.Ordini.ViewModel;

namespace TentataVenditaApp.Pages.Ordini;

public partial class OrdiniPage : ContentPage
{
    private readonly OrdiniViewModel _viewModel;
    /// <summary>
    /// The page uses the dedicated orders channel rather than a default messenger, so only messages
    /// sent on MessengerChannels.OrdiniChannel reach it.
    /// </summary>
    private readonly IMessenger _messenger = MessengerChannels.OrdiniChannel;

    public OrdiniPage(OrdiniViewModel viewModel)
    {
        InitializeComponent();
        _viewModel = viewModel;
        BindingContext = _viewModel;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        HeaderAgente.Agente = Shared.SharedResources.Agente;
        HeaderAgente.Settings = Shared.SharedResources.Settings;

        // The page registers on each appearance and unregisters in OnDisappearing, so it does not
        // react to messages while another page covers it.
        RegisterMessages();
        // On every appearance, entry starts from the article code.
        SetFocus(ArtCodEdit);
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        UnregisterMessages();
    }

    private void RegisterMessages()
    {
        // Registering the same recipient twice for one message type throws.
        UnregisterMessages();

        // Articolo caricato: focus su quantità
        _messenger.Register<OrdiniPage, ArticoloLoadedMessage>(this, (r, m) => SetFocus(QuantityEdit));
        // Articolo non trovato o form resettato: focus su codice articolo
        _messenger.Register<OrdiniPage, ArticoloNotFoundMessage>(this, (r, m) => SetFocus(ArtCodEdit));
        _messenger.Register<OrdiniPage, ResetFormMessage>(this, (r, m) => SetFocus(ArtCodEdit));
    }

    private void UnregisterMessages()
    {
        _messenger.Unregister<ArticoloLoadedMessage>(this);
        _messenger.Unregister<ArticoloNotFoundMessage>(this);
        _messenger.Unregister<ResetFormMessage>(this);
    }

    /// <summary>
    /// Takes any View, so the same path focuses either editor.
    /// </summary>
    private void SetFocus(View editor)
    {
        // Deferred 100 ms on the main thread, after the bound values have reached the editors.
        MainThread.BeginInvokeOnMainThread(async () =>
        {
            try
            {
                await Task.Delay(100);
                editor.Focus();
            }
            catch (Exception ex)
            {
                // The lambda runs fire-and-forget, so a focus error is caught and written to the
                // console here rather than escaping.
                Console.WriteLine("Error to set focus on ordini page {0}", ex);
            }
        });
    }

    private async void OrdersGrid_Tap(object sender, DataGridGestureEventArgs e)
    {
        // Only a tap on the "Delete" field of an OrdineDto row deletes it; a tap on any other cell
        // does nothing.
        if (e.FieldName == "Delete" && e.Item is OrdineDto order)
        {
            await _viewModel.DeleteItemCommand.ExecuteAsync(order);
        }
    }
}
