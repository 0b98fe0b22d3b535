/*
 * Backs a page that builds a list of vehicle stock movements under one document type and saves
 * them as one numbered document. Other views on the page reach it only through the movements
 * messenger. They ask it for articles and available lots, and send it saved or deselected
 * movements. In return they hear about selection changes, deletions and picked article codes.
 * Navigation query attributes set the document type, load an existing document for editing, or
 * merge imported movements. Saving turns each entry into a signed stock movement and stores the
 * batch, then either prints an unloading-to-seller document or navigates back.
 */
using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using DevExpress.Data.Extensions;
using System.Collections.ObjectModel;
using TentataVenditaApp.Domains.Articoli;
using TentataVenditaApp.Domains.Magazzino;
using TentataVenditaApp.Domains.Magazzino.Dto;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Pages.Common;
using TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.Messaging;
using TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.Messaging.Messages;
using TentataVenditaApp.Pages.GiacenzeAutomezzo.Navigation;

namespace TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.ViewModel;

public partial class MovimentiViewModel : ObservableRecipient, IQueryAttributable
{
    private readonly IArticoloService _articoloService;
    private readonly IMagazzinoService _magazzinoService;
    private readonly IServiceProvider _serviceProvider;
    private readonly INavigationService _navigationService;
    private readonly IAgenteService _agenteService;
    /// <summary>
    /// While true, changes to SelectedMovimento are not broadcast, so bulk changes to the list
    /// don't tell listening views about an in-between selection.
    /// </summary>
    private bool _loadingMovimenti = false;
    /// <summary>
    /// Number of the document being edited; stays null for a new document, which then gets the next
    /// free number when saved.
    /// </summary>
    private int? _documentNumber = null;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsStampaVisible))]
    private TipoDocumento _tipoDocumento;

    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(SaveAndPrintCommand))]
    [NotifyPropertyChangedFor(nameof(IsStampaVisible))]
    private bool _isEditMode = false;

    /// <summary>
    /// The print button appears only when an existing unloading-to-seller document is open; new
    /// ones are printed as part of saving.
    /// </summary>
    public bool IsStampaVisible => IsEditMode && TipoDocumento == TipoDocumento.ScaricoAVenditore;

    /// <summary>
    /// Loading types keep quantities positive when stored, and every other type stores them
    /// negated. Computed on each read, so it follows TipoDocumento without its own change
    /// notification.
    /// </summary>
    public bool IsCarico => TipoDocumento switch
    {
        TipoDocumento.CaricoDaDeposito => true,
        TipoDocumento.CaricoDaVenditore => true,
        _ => false,
    };

    /// <summary>
    /// Shared channel, so every view using the movements messenger sees the messages this class
    /// sends and answers.
    /// </summary>
    private readonly IMessenger _movimentiMessenger = MessengerChannels.MovimentiMessenger;

    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(SaveAndPrintCommand))]
    private ObservableCollection<MovimentoMagazzinoDto> _movimenti = new();

    [ObservableProperty]
    private MovimentoMagazzinoDto _selectedMovimento = null;

    public MovimentiViewModel(
        IArticoloService articoloService,
        IMagazzinoService magazzinoService,
        IServiceProvider serviceProvider,
        IAgenteService agenteService,
        INavigationService navigationService)
    {
        _articoloService = articoloService;
        _magazzinoService = magazzinoService;
        _serviceProvider = serviceProvider;
        _agenteService = agenteService;
        _navigationService = navigationService;

        // Adding or removing entries changes whether saving is possible. The generated property
        // notification doesn't report that, because the collection object itself stays the same.
        _movimenti.CollectionChanged += (_, __) =>
        {
            SaveAndPrintCommand.NotifyCanExecuteChanged();
        };
    }

    protected override void OnActivated()
    {
        // Request handlers reply with the pending task itself, so the asking view awaits the
        // lookup. Registrations last from activation until OnDeactivated removes them all.
        _movimentiMessenger.Register<MovimentiViewModel, GetArticoloMessage>(this, (r, m) =>
        {
            var articoloTask = _articoloService.GetAsync(m.ArticoloCodice);
            m.Reply(articoloTask);
        });

        _movimentiMessenger.Register<MovimentiViewModel, GetLottiMessage>(this, (r, m) =>
        {
            var lottiGiacenze = _magazzinoService.GetLottiDisponibiliByArticoloAsync(m.ArticoloCodice);
            m.Reply(lottiGiacenze);
        });

        _movimentiMessenger.Register<MovimentiViewModel, UnselectMovimentoMessage>(this, (r, m) =>
        {
            SelectedMovimento = null;
        });

        // A saved movement replaces any entry with the same article, lot and expiry, otherwise it
        // is appended. For example, saving article 10, lot A a second time overwrites the first
        // row instead of adding another. Clearing the selection first broadcasts the empty
        // selection.
        _movimentiMessenger.Register<MovimentiViewModel, SaveMovimentoMessage>(this, (r, message) =>
        {
            SelectedMovimento = null;
            message.Value.TipoDocumento = TipoDocumento;
            var index = Movimenti.FindIndex(m => m.ArtCod == message.Value.ArtCod && m.Lotto == message.Value.Lotto && m.Scadenza == message.Value.Scadenza);

            if (index == -1)
            {
                Movimenti.Add(message.Value);
            }
            else
            {
                Movimenti[index] = message.Value;
            }
        });
    }

    protected override void OnDeactivated()
    {
        _movimentiMessenger.UnregisterAll(this);
    }

    [RelayCommand]
    public async Task Delete(MovimentoMagazzinoDto movimento)
    {
        var result = await Shell.Current.DisplayAlertAsync("Elimina", $"Sei sicuro di voler eliminare questo movimento {movimento.ArtCod}?", "SI", "NO");

        if (result)
        {
            // The flag stops the selection reset below from sending a
            // SelectedMovimentoChangedMessage; a DeletedMovimentoMessage is sent instead. If the
            // item wasn't in the list, nothing is sent.
            _loadingMovimenti = true;
            var removed = Movimenti.Remove(movimento);
            if (removed)
            {
                SelectedMovimento = null;
                _movimentiMessenger.Send(new DeletedMovimentoMessage(true));
            }

            _loadingMovimenti = false;
        }
    }

    [RelayCommand]
    private async Task CercaArticoloAsync()
    {
        var ricercaProdottoPage = _serviceProvider.GetRequiredService<RicercaProdottoPage>();
        // The picked code is not applied here; it is forwarded on the messenger to whichever view
        // edits the current movement.
        ricercaProdottoPage.OnProductSelected = async (int articoloCodice) =>
        {
            _movimentiMessenger.Send(new ArticoloCodiceChangedMessage(articoloCodice));
            return;
        };
        await Shell.Current.Navigation.PushModalAsync(ricercaProdottoPage, false);
    }


    /// <summary>
    /// Generated hook that runs after every change of SelectedMovimento, including a change to
    /// null, so listeners also learn about a cleared selection.
    /// </summary>
    partial void OnSelectedMovimentoChanged(MovimentoMagazzinoDto value)
    {
        if (_loadingMovimenti)
        {
            return;
        }

        var message = new SelectedMovimentoChangedMessage(this.SelectedMovimento);
        _movimentiMessenger.Send(message);
    }

    [RelayCommand(CanExecute = nameof(AreThereMovimentiToSave))]
    private async Task SaveAndPrintAsync()
    {
        // A new save makes an earlier printed-variations flag stale, so the flag is reset to false
        // before the movements are stored.
        if (await _agenteService.IsStampaVariazioniPrintedAsync())
        {
            await _agenteService.SetStampaVariazioniPrintedAsync(false);
        }

        var documenti = await _magazzinoService.GetDocumentiMagazzinoAsync();

        // Numbering is shared by the four loading and unloading types: the next number is the
        // highest among them plus one, or 1 when none exist. For example, existing numbers 3 and 7
        // give 8.
        var lastDocumentNumber = documenti.Where(x => x.TipoDocumento.Equals(TipoDocumento.CaricoDaDeposito) || x.TipoDocumento.Equals(TipoDocumento.ScaricoADeposito) || x.TipoDocumento.Equals(TipoDocumento.CaricoDaVenditore) || x.TipoDocumento.Equals(TipoDocumento.ScaricoAVenditore)).OrderByDescending(d => d.NumeroDocumento).FirstOrDefault();


        var numberDocumento = 1;
        if (lastDocumentNumber != null)
            numberDocumento = lastDocumentNumber.NumeroDocumento + 1;

        // Quantities are signed by IsCarico, and a missing quantity becomes 0, so 5 units on an
        // unloading type are stored as -5. An edited document keeps its own number. Every row gets
        // today's date with no time part.
        var movimenti = Movimenti.Select(m => new MovimentoMagazzino
        {
            Id = m.Id,
            CodiceArticolo = m.ArtCod,
            Quantita = IsCarico ? m.Quantita.GetValueOrDefault() : -m.Quantita.GetValueOrDefault(),
            Lotto = m.Lotto,
            Scadenza = m.Scadenza,
            TipoDocumento = TipoDocumento,
            NumeroDocumento = this._documentNumber.GetValueOrDefault(numberDocumento),
            Data = DateTime.Now.Date
        }).ToList();

        // A new document inserts its rows. An edited one goes through the insert-or-replace path,
        // since its rows carry the Ids of the stored movements.
        if (!_documentNumber.HasValue)
        {
            await _magazzinoService.InsertBulkAsync(movimenti);
        }
        else
        {
            await _magazzinoService.InsertOrReplaceBulkAsync(movimenti);
        }

        if (TipoDocumento == TipoDocumento.ScaricoAVenditore)
        {
            // The printed document is built from the list entries, not from the signed rows just
            // stored.
            var doc = await _magazzinoService.GeneraDocumentScaricoAVenditoreAsync(Movimenti.ToList());

            var pagePrint = _serviceProvider.GetRequiredService<PrintPage>();
            pagePrint.DocumentToPrint = doc;
            pagePrint.TitleHeader = "STAMPA SCARICO A VENDITORE";
            // Whether printing succeeds or the user goes back, the print page is popped and then
            // this page is left, as for the other document types.
            pagePrint.OnPrintSuccessCallback = async () =>
            {
                await Shell.Current.Navigation.PopAsync(false);
                await _navigationService.NavigateBackAsync(null);
            };
            pagePrint.OnBackCallback = async () =>
            {
                await Shell.Current.Navigation.PopAsync(false);
                await _navigationService.NavigateBackAsync(null);
            };
            await Shell.Current.Navigation.PushAsync(pagePrint, false);
        }
        else
        {
            await _navigationService.NavigateBackAsync(null);
        }
    }

    /// <summary>
    /// Saving needs at least one entry and is disabled while an existing document is open for
    /// editing.
    /// </summary>
    private bool AreThereMovimentiToSave()
    {
        return Movimenti.Count > 0 && !IsEditMode;
    }

    [RelayCommand]
    private async Task ImportAsync()
    {
        // Only the two loading types have an import page; any other type does nothing here.
        // Imported rows come back through the ImportedMovimenti query attribute.
        if (TipoDocumento.Equals(TipoDocumento.CaricoDaVenditore))
            await _navigationService.NavigateToModalAsync<ImportMovimentiPage>(null);

        if (TipoDocumento.Equals(TipoDocumento.CaricoDaDeposito))
            await _navigationService.NavigateToModalAsync<ImportMovimentiDepositoPage>(null);
    }

    [RelayCommand]
    private async Task GoBack()
    {
        await _navigationService.NavigateBackAsync(null);
    }

    [RelayCommand]
    private async Task StampaAsync()
    {
        // Reprints the current list without saving. Both callbacks only pop the print page, so the
        // user stays on this page.
        var doc = await _magazzinoService.GeneraDocumentScaricoAVenditoreAsync(Movimenti.ToList());

        var pagePrint = _serviceProvider.GetRequiredService<PrintPage>();
        pagePrint.DocumentToPrint = doc;
        pagePrint.TitleHeader = "STAMPA SCARICO A VENDITORE";
        pagePrint.OnPrintSuccessCallback = async () =>
        {
            await Shell.Current.Navigation.PopAsync(false);
        };
        pagePrint.OnBackCallback = async () =>
        {
            await Shell.Current.Navigation.PopAsync(false);
        };
        await Shell.Current.Navigation.PushAsync(pagePrint, false);
    }

    /// <summary>
    /// Keys are handled in this order, so a TipoDocumento in the same query is set before an edited
    /// document or imported rows take it on.
    /// </summary>
    public void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        if (query.TryGetValue("TipoDocumento", out var tipoDocumentoValue) &&
            tipoDocumentoValue is TipoDocumento tipoDocumento)
        {
            TipoDocumento = tipoDocumento;
        }

        if (query.TryGetValue("Documento", out var documentoValue) &&
            documentoValue is DocumentoMagazzinoDto documento)
        {
            _documentNumber = documento.NumeroDocumento;
            // Loading starts without being awaited; the list fills in once the lookups finish.
            _ = EditDocumento();
        }

        if (query.TryGetValue("ImportedMovimenti", out var importedMovimentiValue) &&
            importedMovimentiValue is List<MovimentoMagazzinoDto> importedMovimenti)
        {
            // Same merge rule as SaveMovimentoMessage: an entry with matching article, lot and
            // expiry is replaced, otherwise the row is appended.
            foreach (var movimento in importedMovimenti)
            {
                movimento.TipoDocumento = TipoDocumento;
                var index = Movimenti.FindIndex(m => m.ArtCod == movimento.ArtCod && m.Lotto == movimento.Lotto && m.Scadenza == movimento.Scadenza);
                if (index == -1)
                {
                    Movimenti.Add(movimento);
                }
                else
                {
                    Movimenti[index] = movimento;
                }
            }
            SelectedMovimento = null;
        }
    }

    private async Task EditDocumento()
    {
        // Edit mode is set before loading, which disables saving and, for unloading-to-seller,
        // shows the print button.
        _loadingMovimenti = true;
        IsEditMode = true;

        // ApplyQueryAttributes sets _documentNumber just before starting this method.
        var movimenti = await _magazzinoService.GetMovimentiMagazzinoByDocumentAsync(_documentNumber!.Value);
        if (movimenti == null || !movimenti.Any())
        {
            await Shell.Current.DisplayAlertAsync("Info", "Nessun movimento trovato per questo documento", "OK");
            return;
        }

        // Article lookups run concurrently, one per stored movement, and Task.WhenAll keeps the
        // order of the stored rows. Stored signs are reversed for display, so -5 on an unloading
        // document shows as 5.
        var newMovimenti = await Task.WhenAll(movimenti.Select(async m =>
        {
            var articolo = await _articoloService.GetAsync(m.CodiceArticolo);
            return new MovimentoMagazzinoDto
            {
                Id = m.Id,
                ArtCod = articolo.ArtCod,
                ArtDesc = articolo.ArtDesc,
                TipoDocumento = TipoDocumento,
                Data = m.Data,
                Quantita = IsCarico ? m.Quantita : -m.Quantita,
                Lotto = m.Lotto,
                Scadenza = m.Scadenza,
            };
        }));

        // Replacing the whole collection at once raises the Movimenti property change, and with it
        // the save command's state.
        Movimenti = newMovimenti.ToObservableCollection();
        SelectedMovimento = null;

        _loadingMovimenti = false;
    }
}
