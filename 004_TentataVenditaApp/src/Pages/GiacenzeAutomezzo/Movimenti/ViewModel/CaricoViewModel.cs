/*
 * Backs a form that records a load movement for a single article, holding the movement as an
 * immutable record that each edited field rebuilds with a `with` copy. Entering an article code or
 * selecting an existing movement makes it ask other recipients for the article and its lots over
 * the movimenti channel. Saving or resetting goes out on that same channel, while the carico
 * channel only carries outgoing signals about form progress. Message handlers are registered when
 * the instance becomes active, which the constructor triggers.
 */
using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using System.Collections.ObjectModel;
using TentataVenditaApp.Domains.Articoli;
using TentataVenditaApp.Domains.Magazzino.Dto;
using TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.Messaging;
using TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.Messaging.Messages;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.ViewModel;

public partial class CaricoViewModel : ObservableRecipient
{
  /// <summary>
  /// Used here only to send notifications; no handler is registered on it.
  /// </summary>
  private readonly IMessenger _caricoMessenger = MessengerChannels.CaricoChannel;
  private readonly IMessenger _movimentiMessenger = MessengerChannels.MovimentiMessenger;

  [ObservableProperty]
  [NotifyCanExecuteChangedFor(nameof(ResetCommand))]
  private int? _articoloCodice;

  /// <summary>
  /// Validation reads this record rather than the raw bound fields, so every field change must be
  /// copied into it.
  /// </summary>
  [ObservableProperty]
  private MovimentoMagazzinoDto _movimento = new();

  [ObservableProperty]
  [NotifyPropertyChangedFor(nameof(Giacenza))]
  private ObservableCollection<ArticoloLottoGiacenzaDto> _lottiDisponibili = new();

  /// <summary>
  /// The generated setter runs OnQuantitaChanged before raising CanExecuteChanged, so Movimento is
  /// already updated when IsMovimentoValid runs.
  /// </summary>
  [ObservableProperty]
  [NotifyCanExecuteChangedFor(nameof(SaveMovimentoCommand))]
  private decimal? _quantita = null;

  [ObservableProperty]
  [NotifyCanExecuteChangedFor(nameof(SaveMovimentoCommand))]
  private string _lotto = string.Empty;

  [ObservableProperty]
  [NotifyCanExecuteChangedFor(nameof(SaveMovimentoCommand))]
  private DateTime? _scadenza = null;

  /// <summary>
  /// Changing the article re-raises the enabled flags and number formats that depend on it.
  /// </summary>
  [ObservableProperty]
  [NotifyPropertyChangedFor(nameof(IsLottoEnabled))]
  [NotifyPropertyChangedFor(nameof(IsScadenzaEnabled))]
  [NotifyPropertyChangedFor(nameof(GiacenzaDisplayFormat))]
  [NotifyPropertyChangedFor(nameof(GiacenzaMaxDecimalDigits))]
  [NotifyPropertyChangedFor(nameof(QuantitaDisplayFormat))]
  [NotifyPropertyChangedFor(nameof(QuantitaMaxDecimalDigits))]
  private Articolo? _articolo;

  public CaricoViewModel()
  {
    // Setting IsActive to true calls OnActivated, which registers the message handlers.
    IsActive = true;
  }

  public bool IsLottoEnabled => Articolo == null || Articolo.ArtLottoEnabled;

  public bool IsScadenzaEnabled => Articolo == null || Articolo.ArtScadenzaEnabled;

  /// <summary>
  /// Unit "NR" shows whole numbers; any other unit, or no article, shows three decimals.
  /// </summary>
  public string GiacenzaDisplayFormat => Articolo?.ArtUmisura == "NR" ? "n0" : "n3";

  public int GiacenzaMaxDecimalDigits => Articolo?.ArtUmisura == "NR" ? 0 : 3;

  public string QuantitaDisplayFormat => Articolo?.ArtUmisura == "NR" ? "n0" : "n3";

  public int QuantitaMaxDecimalDigits => Articolo?.ArtUmisura == "NR" ? 0 : 3;

  /// <summary>
  /// Sums the stock of all lots, for example 2.5 and 1.5 give 4.0, and gives null when there are no
  /// lots.
  /// </summary>
  public decimal? Giacenza => LottiDisponibili is not null && LottiDisponibili.Any()
        ? LottiDisponibili.Select(l => l.Giacenza).Sum()
        : null;

  partial void OnQuantitaChanged(decimal? value)
  {
    Movimento = Movimento with { Quantita = value };
  }

  partial void OnLottoChanged(string value)
  {
    // Removes spaces, so "AB 12" becomes "AB12". Assigning Lotto re-enters this method with the
    // cleaned value, which then reaches Movimento; the return keeps the spaced value out.
    if (!string.IsNullOrEmpty(value) && value.Contains(' '))
    {
      var valoreSenzaSpazio = value.Replace(" ", "");
      Lotto = valoreSenzaSpazio;
      return;
    }
    Movimento = Movimento with { Lotto = value };
  }

  partial void OnScadenzaChanged(DateTime? value)
  {
    // Keeps only the date part of the picked value.
    Movimento = Movimento with { Scadenza = value.HasValue ? DateOnly.FromDateTime(value.Value) : null };
  }

  [RelayCommand]
  private async Task LoadArticoloAsync()
  {
    // A missing code is sent as 0.
    var messageGetArticolo = new GetArticoloMessage(ArticoloCodice.GetValueOrDefault());
    // Awaits the reply of whichever recipient answers the request; null means no article was
    // found.
    Articolo = await _movimentiMessenger.Send(messageGetArticolo);

    if (Articolo == null)
    {
      await Shell.Current.DisplayAlertAsync("Info", "Articolo non presente", "OK");
      ResetForm();
      return;
    }

    var messageGetLotti = new GetLottiMessage(Articolo.ArtCod);
    var lottiDisponibili = await _movimentiMessenger.Send(messageGetLotti);
    LottiDisponibili = lottiDisponibili.ToObservableCollection();

    // The article fields and today's date are set only after the lots are loaded.
    Movimento = Movimento with
    {
      ArtCod = Articolo.ArtCod,
      ArtDesc = Articolo.ArtDesc,
      Data = DateTime.Now.Date
    };

    _caricoMessenger.Send(new ArticoloLoadedMessage(true));
  }

  [RelayCommand(CanExecute = nameof(IsMovimentoValid))]
  public void SaveMovimento()
  {
    SaveMovimentoMessage message = new SaveMovimentoMessage(Movimento);
    _movimentiMessenger.Send(message);

    ResetForm();
  }

  /// <summary>
  /// Requires a positive quantity and a loaded article, plus a non-blank lot or an expiry date when
  /// the article's flags ask for them.
  /// </summary>
  private bool IsMovimentoValid()
  {
    if (!Movimento.Quantita.HasValue || Movimento.Quantita.Value <= 0)
      return false;

    if (Articolo is null)
      return false;

    if (Articolo.ArtLottoEnabled && (string.IsNullOrWhiteSpace(Movimento.Lotto)))
      return false;

    if (Articolo.ArtScadenzaEnabled)
    {
      if (Movimento.Scadenza is null)
        return false;
    }

    return true;
  }

  private void ResetForm()
  {
    Quantita = null;
    Lotto = string.Empty;
    Scadenza = null;
    // Movimento is replaced after the field resets, because each reset writes back into the
    // previous record.
    Movimento = new();
    LottiDisponibili = new();
    Articolo = null;

    // Raised explicitly because assigning null to an already-null Articolo raises no change.
    OnPropertyChanged(nameof(IsLottoEnabled));
    OnPropertyChanged(nameof(IsScadenzaEnabled));

    // Cleared last, which also disables the Reset command.
    ArticoloCodice = null;

    _caricoMessenger.Send(new ResetFormMessage(true));
  }

  [RelayCommand(CanExecute = (nameof(IsArticoloCodiceSet)))]
  private void Reset()
  {
    ResetForm();
    _movimentiMessenger.Send(new UnselectMovimentoMessage(true));
  }

  private bool IsArticoloCodiceSet()
  {
    return ArticoloCodice.HasValue;
  }

  [RelayCommand]
  private void QuantitaChanged()
  {
    if (Articolo is null)
      return;
    // Picks the next field to signal: the lot if lots are enabled, otherwise the expiry, otherwise
    // nothing is sent.
    var modulo = Articolo.ArtLottoEnabled ? "Lotto" : Articolo.ArtScadenzaEnabled ? "Scadenza" : null;
    if (!string.IsNullOrEmpty(modulo)) _caricoMessenger.Send(new QuantitaChangedMessage(modulo));
  }

  [RelayCommand]
  private void LottoChanged()
  {
    if (Articolo is null)
      return;
    if (Articolo.ArtScadenzaEnabled)
      _caricoMessenger.Send(new LottoChangedMessage(true));
  }

  protected override void OnActivated()
  {
    base.OnActivated();

    _movimentiMessenger.Register<CaricoViewModel, ArticoloCodiceChangedMessage>(this, (r, m) =>
    {
      r.ArticoloCodice = m.Value;
      // The load is started without being awaited, since the handler is synchronous.
      r.LoadArticoloAsync();
    });

    _movimentiMessenger.Register<CaricoViewModel, SelectedMovimentoChangedMessage>(this, async (r, m) =>
    {
      if (m.Value == null)
      {
        r.ResetForm();
        return;
      }

      r.Movimento = m.Value;
      r.ArticoloCodice = r.Movimento.ArtCod;
      r.Lotto = r.Movimento.Lotto;
      // Falls back to the agent's HeadDataGiro when the movement has no expiry.
      r.Scadenza = r.Movimento.Scadenza is not null ? ((DateOnly)r.Movimento.Scadenza).ToDateTime(TimeOnly.MinValue) : SharedResources.Agente.HeadDataGiro;

      var messageGetArticolo = new GetArticoloMessage(r.ArticoloCodice.GetValueOrDefault());
      r.Articolo = await r._movimentiMessenger.Send(messageGetArticolo);

      if (r.Articolo == null)
      {
        await Shell.Current.DisplayAlertAsync("Info", "Articolo non presente", "OK");
        r.ResetForm();
        return;
      }

      var messageGetLotti = new GetLottiMessage(r.Articolo.ArtCod);
      var lottiDisponibili = await r._movimentiMessenger.Send(messageGetLotti);
      r.LottiDisponibili = lottiDisponibili.ToObservableCollection();

      // Quantity is restored after the article is loaded, so save validation sees the article.
      r.Quantita = r.Movimento.Quantita;
      r._caricoMessenger.Send(new MovimentoLoadedMessage(true));
    });

    _movimentiMessenger.Register<CaricoViewModel, DeletedMovimentoMessage>(this, (r, m) =>
    {
      r.ResetForm();
    });
  }

  protected override void OnDeactivated()
  {
    // Removes every handler this instance registered on the movimenti channel.
    _movimentiMessenger.UnregisterAll(this);

    base.OnDeactivated();
  }
}
