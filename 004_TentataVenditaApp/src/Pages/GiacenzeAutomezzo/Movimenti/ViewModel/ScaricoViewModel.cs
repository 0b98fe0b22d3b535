/*
 * Drives a stock-unloading form: a code arriving by message or typed in loads an article and its
 * lots, the user cycles through lots and enters a quantity, and the finished movement is sent out
 * to be saved. Lookups and saves go as request or plain messages on the shared movements channel.
 * A separate channel tells the view when an article or movement has loaded or the form was
 * cleared. Handlers are registered on activation, which the constructor triggers, and removed on
 * deactivation.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using DevExpress.Data.Extensions;
using TentataVenditaApp.Domains.Articoli;
using TentataVenditaApp.Domains.Magazzino.Dto;
using TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.Messaging;
using TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.Messaging.Messages;

namespace TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.ViewModel;

public partial class ScaricoViewModel : ObservableRecipient
{
    /// <summary>
    /// Only notifications for the view go out on this channel; requests, replies and events from
    /// other pages use the movements channel below.
    /// </summary>
    private readonly IMessenger _scaricoMessenger = MessengerChannels.ScaricoChannel;
    private readonly IMessenger _movimentiMessenger = MessengerChannels.MovimentiMessenger;
    
    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(ResetCommand))]
    private int? _articoloCodice;
    
    /// <summary>
    /// Always replaced through `with` copies instead of mutated, so every change raises a property
    /// change for Movimento.
    /// </summary>
    [ObservableProperty] private MovimentoMagazzinoDto _movimento = new MovimentoMagazzinoDto();
    
    /// <summary>
    /// Notifications fire only when a new collection is assigned, not when items are added to the
    /// current one.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(Giacenza))]
    [NotifyCanExecuteChangedFor(nameof(NextLottoCommand))]
    private ObservableCollection<ArticoloLottoGiacenzaDto> _lottiDisponibili = [];
    
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(QtaLottoText))]
    private ArticoloLottoGiacenzaDto? _currentLotto = null;
    
    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(SaveMovimentoCommand))]
    private decimal? _quantita;
    
    public ScaricoViewModel()
    {
        // Setting IsActive runs OnActivated, so message handlers are live as soon as the view
        // model exists.
        IsActive = true;
    }

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(QuantitaDisplayFormat))]
    [NotifyPropertyChangedFor(nameof(QuantitaMaxDecimalDigits))]
    [NotifyPropertyChangedFor(nameof(GiacenzaDisplayFormat))]
    [NotifyPropertyChangedFor(nameof(GiacenzaMaxDecimalDigits))]
    [NotifyPropertyChangedFor(nameof(QtaLottoText))]
    private Articolo? _articolo;
    /// <summary>
    /// Any unit other than "NR", including a null Articolo, gets three decimals: "KG" gives "n3",
    /// "NR" gives "n0".
    /// </summary>
    public string QuantitaDisplayFormat => Articolo?.ArtUmisura != "NR" ? "n3" : "n0";
    public int QuantitaMaxDecimalDigits => Articolo?.ArtUmisura != "NR" ? 3 : 0;
    public string GiacenzaDisplayFormat => Articolo?.ArtUmisura != "NR" ? "n3" : "n0";
    public int GiacenzaMaxDecimalDigits => Articolo?.ArtUmisura != "NR" ? 3 : 0;
    public string QtaLottoText => CurrentLotto != null ? CurrentLotto.Giacenza.ToString(Articolo?.ArtUmisura != "NR" ? "n3" : "n0") : string.Empty; 

    /// <summary>
    /// Null when there are no lots; lots holding 2.5 and 1.25 give 3.75.
    /// </summary>
    public decimal? Giacenza => LottiDisponibili != null && LottiDisponibili.Any() ? LottiDisponibili.Select(l => l.Giacenza).Sum() : null;

    /// <summary>
    /// The generated setter calls this before raising change notifications, so SaveMovimento's
    /// can-execute check already sees the new quantity.
    /// </summary>
    partial void OnQuantitaChanged(decimal? value)
    {
        Movimento = Movimento with { Quantita = value };
    }
    
    [RelayCommand]
    private async Task LoadArticoloAsync()
    {
        // A null code is sent as 0.
        var message = new GetArticoloMessage(ArticoloCodice ?? default);
        // Awaits the reply to the request; null means the article was not found.
        Articolo = await _movimentiMessenger.Send(message);
        if (Articolo == null)
        {
            await Shell.Current.DisplayAlertAsync("Info", "Articolo non presente", "OK");
            ResetForm();
            return;
        }
        
        var lottiMessage = new GetLottiMessage(Articolo.ArtCod);
        var lotti = await _movimentiMessenger.Send(lottiMessage);
        
        LottiDisponibili = lotti.ToObservableCollection();

        if (LottiDisponibili.Any())
        {
            // The first lot is preselected.
            CurrentLotto = LottiDisponibili.First();
        }
        else
        {
            CurrentLotto = null;
        }
        
        // Data keeps only today's date, without time.
        Movimento = Movimento with { ArtCod = Articolo.ArtCod, ArtDesc = Articolo.ArtDesc, Data = DateTime.Now.Date };
        
        _scaricoMessenger.Send(new ArticoloLoadedMessage(true));
    }
    
    [RelayCommand(CanExecute = nameof(AreThereMultipleLotti))]
    private void NextLotto()
    {
        // A lot is identified by Lotto and Scadenza together; with three lots, index 2 wraps back
        // to index 0.
        var currentLottoIndex = LottiDisponibili.FindIndex(l => l.Lotto == CurrentLotto?.Lotto && l.Scadenza == CurrentLotto.Scadenza);
        if (currentLottoIndex == -1 || currentLottoIndex == LottiDisponibili.Count - 1)
        {
            // Se non trovo il lotto corrente, o se è l'ultimo, torno al primo
            CurrentLotto = LottiDisponibili[0];
        }
        else
        {
            CurrentLotto = LottiDisponibili[currentLottoIndex + 1];
        }
    }

    /// <summary>
    /// The command is enabled only with two or more lots.
    /// </summary>
    private bool AreThereMultipleLotti() => LottiDisponibili.Count > 1;
    
    [RelayCommand(CanExecute = nameof(IsArticoloCodiceSet))]
    private void Reset()
    {
        ResetForm();
        var message = new UnselectMovimentoMessage(true);
        // Besides clearing the form, tells other listeners to drop their selected movement.
        _movimentiMessenger.Send(message);
    }
    
    private bool IsArticoloCodiceSet() => ArticoloCodice.HasValue;

    [RelayCommand(CanExecute = nameof(IsMovimentoValid))]
    private void SaveMovimento()
    {
        // Lot and expiry are copied from the current lot just before sending; with no lot, an
        // empty string and today's date are used.
        Movimento = Movimento with { Lotto = CurrentLotto?.Lotto ?? string.Empty, Scadenza = CurrentLotto?.Scadenza ?? DateOnly.FromDateTime(DateTime.Now.Date) };
        var message = new SaveMovimentoMessage(Movimento);
        _movimentiMessenger.Send(message);
        ResetForm();
    }

    private bool IsMovimentoValid()
    {
        // Null or non-positive quantities disable saving; the alert shows only for a non-null
        // value, so an empty field stays silent while 0 alerts.
        if (Movimento?.Quantita == null || Movimento.Quantita <= 0)
        {
            if (Movimento?.Quantita != null)
            {
                Shell.Current.DisplayAlertAsync("Quantità non valida", "Inserire una quantità valida", "OK");
            }
            return false;
        }
        // With no current lot the lifted comparison is false and the quantity passes; 5 against a
        // lot holding 4.5 alerts.
        if (Movimento.Quantita > CurrentLotto?.Giacenza)
        {
            Shell.Current.DisplayAlertAsync("Quantità non valida", "La quantità supera la giacenza del lotto", "OK");
            return false;
        }
        return true;
    }

    private void ResetForm()
    {
        Articolo = null;
        ArticoloCodice = null;
        // Movimento is renewed before Quantita is nulled, so OnQuantitaChanged writes into the
        // fresh instance.
        Movimento = new MovimentoMagazzinoDto();
        LottiDisponibili = new ObservableCollection<ArticoloLottoGiacenzaDto>();
        Quantita = null;
        CurrentLotto = null;
        // Sent last, after every field has been cleared.
        _scaricoMessenger.Send(new ResetFormMessage(true));
    }
    
    protected override void OnActivated()
    {
        base.OnActivated();
        
        // Registrazione alla ricezione del messaggio ArticoloCodiceChangedMessage 
        _movimentiMessenger.Register<ScaricoViewModel, ArticoloCodiceChangedMessage>(this, (r, m) =>
        {
            r.ArticoloCodice = m.Value;
            r.LoadArticoloAsync();
        });
        
        // Loads an existing movement for editing: article, lots, the lot matching its Lotto and
        // Scadenza, and its quantity.
        _movimentiMessenger.Register<ScaricoViewModel, SelectedMovimentoChangedMessage>(this, async (r, m) =>
        {
            if (m.Value == null)
            {
                return;
            }
            r.Movimento = m.Value;
            r.ArticoloCodice = r.Movimento.ArtCod;
            var messageArticolo = new GetArticoloMessage(r.ArticoloCodice ?? default);
            r.Articolo = await r._movimentiMessenger.Send(messageArticolo);
            
            if (r.Articolo == null)
            {
                await Shell.Current.DisplayAlertAsync("Info", "Articolo non presente", "OK");
                r.ResetForm();
                return;
            }
            
            var messageLotti = new GetLottiMessage(r.Articolo.ArtCod);
            var lotti = await r._movimentiMessenger.Send(messageLotti);
            r.LottiDisponibili = lotti.ToObservableCollection();
            // Null when no lot matches the movement's lot and expiry.
            r.CurrentLotto = r.LottiDisponibili.FirstOrDefault(l => l.Lotto == m.Value.Lotto && l.Scadenza == m.Value.Scadenza);
            // Set after Movimento so OnQuantitaChanged writes back the same value.
            r.Quantita = r.Movimento.Quantita;
            r._scaricoMessenger.Send(new MovimentoLoadedMessage(true));
        });
        
        _movimentiMessenger.Register<ScaricoViewModel, DeletedMovimentoMessage>(this, (r, m) =>
        {
            r.ResetForm();
        });
    }
    
    protected override void OnDeactivated()
    {
        // Removes every handler this instance registered on the movements channel.
        _movimentiMessenger.UnregisterAll(this);
        base.OnDeactivated();
    }
    
}
