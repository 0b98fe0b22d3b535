/*
 * Backs the cheque slip page: it loads the stored cheques into Assegni, checks and inserts a new
 * cheque from the form fields, and deletes the selected one, reloading the list after each change
 * through LoadDataAsync. It reaches the page only through WeakReferenceMessenger.Default. An
 * unknown customer sends ClienteInvalidMessage, and the page moves the focus to the customer
 * field. Setting SelectedAssegno to a row sends AssegnoSelectedMessage, and the page asks for
 * confirmation before running DeleteAssegnoCommand.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using TentataVenditaApp.Domains.Assegni;
using TentataVenditaApp.Domains.Clienti;
using TentataVenditaApp.Pages.FineGiornata.Messages;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Pages.FineGiornata.ViewModels;

public partial class DistintaAssegniViewModel : ObservableObject
{
    private readonly AssegnoService _assegnoService;
    private readonly IClienteService _clienteService;
    /// <summary>
    /// The same default messenger the page registers on, and only while it is shown, so messages
    /// sent with no page visible are not received.
    /// </summary>
    private readonly IMessenger _messenger = WeakReferenceMessenger.Default;

    [ObservableProperty] private ObservableCollection<AssegnoDto> _assegni = [];
    [ObservableProperty] private AssegnoDto? _selectedAssegno;
    [ObservableProperty] private string _cliente = string.Empty;
    [ObservableProperty] private string _clienteErrorMessage = string.Empty;
    [ObservableProperty] private bool _hasClienteError;
    [ObservableProperty] private string _numero = string.Empty;
    [ObservableProperty] private string _abi = string.Empty;
    [ObservableProperty] private string _cab = string.Empty;
    [ObservableProperty] private DateTime? _data;
    [ObservableProperty] private decimal? _importo;

    public DistintaAssegniViewModel(AssegnoService assegnoService, IClienteService clienteService)
    {
        _assegnoService = assegnoService;
        _clienteService = clienteService;
    }

    public async Task LoadDataAsync()
    {
        // A new collection is assigned on each load instead of editing the old one, so the bound
        // list gets the fresh rows through the property change.
        Assegni = (await _assegnoService.GetAllViewAsync()).ToObservableCollection();
        // The date of a new cheque starts at the route date; a date already entered is kept.
        Data ??= SharedResources.Agente.HeadDataGiro;
    }

    /// <summary>
    /// Fills the form of a new cheque with the customer and the amount collected, so the user
    /// only adds number, bank and date.
    /// </summary>
    public void PreloadAssegno(string codiceCliente, decimal importo)
    {
        Cliente = codiceCliente;
        Importo = importo;
    }

    /// <summary>
    /// Any edit of the customer, including the reset after an insert, removes an earlier "Cliente
    /// non trovato" error.
    /// </summary>
    partial void OnClienteChanged(string value)
    {
        HasClienteError = false;
        ClienteErrorMessage = string.Empty;
    }

    /// <summary>
    /// Selecting a row is the signal; the page asks whether to delete it.
    /// </summary>
    partial void OnSelectedAssegnoChanged(AssegnoDto? value)
    {
        // Only a non-null selection sends the message. Clearing it after a delete or a refused
        // delete sends nothing, so the page does not ask twice.
        if (value != null) _messenger.Send(new AssegnoSelectedMessage());
    }

    [RelayCommand]
    private async Task AddAssegno()
    {
        // The checks run in order: customer, then number, then amount. The first failure stops the
        // command and nothing is stored. A null customer text is looked up as an empty string.
        var cliente = await _clienteService.GetViewAsync(Cliente?.Trim() ?? string.Empty);
        if (cliente == null)
        {
            ClienteErrorMessage = "Cliente non trovato";
            HasClienteError = true;
            _messenger.Send(new ClienteInvalidMessage());
            return;
        }

        if (string.IsNullOrWhiteSpace(Numero))
        {
            await Toast.Make("Inserire il numero dell'assegno", ToastDuration.Long, 28).Show();
            return;
        }

        // A missing amount counts as 0, so null, 0 and negative amounts are all refused.
        if (Importo.GetValueOrDefault() <= 0)
        {
            await Toast.Make("Inserire l'importo dell'assegno", ToastDuration.Long, 28).Show();
            return;
        }

        // ABI and CAB may be left empty, but never null, because the slip print pads them.
        await _assegnoService.InsertAsync(new Assegno
        {
            DasAge = (short)SharedResources.Agente.AgeCod,
            DasData = Data ?? SharedResources.Agente.HeadDataGiro,
            DasNum = Numero.Trim(),
            DasAbi = Abi?.Trim() ?? string.Empty,
            DasCab = Cab?.Trim() ?? string.Empty,
            DasImp = Importo.GetValueOrDefault(),
            DasXe = SharedResources.Agente.AgeBollaXe,
            DasCliente = cliente.ClCod
        });

        // Data is not reset, so the next cheque keeps the date just used.
        Cliente = string.Empty;
        Numero = string.Empty;
        Abi = string.Empty;
        Cab = string.Empty;
        Importo = null;
        await LoadDataAsync();
    }

    [RelayCommand]
    private async Task DeleteAssegno()
    {
        if (SelectedAssegno == null) return;

        // The row is deleted by its DasId, and the selection is cleared before the reload.
        await _assegnoService.DeleteAsync(SelectedAssegno.DasId);
        SelectedAssegno = null;
        await LoadDataAsync();
    }

    public async Task<string> GenerateDocumentAsync()
    {
        // The text comes from AssegnoService unchanged; the page passes it to PrintPage.
        return await _assegnoService.GenerateDocumentAsync();
    }
}
