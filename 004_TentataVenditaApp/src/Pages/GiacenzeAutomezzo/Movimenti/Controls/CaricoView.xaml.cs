/*
 * Moves keyboard focus through a data-entry form (article code, quantity, lot, expiry date) in
 * response to messages received on a dedicated messenger channel. Subscriptions are set up when
 * the view loads or becomes visible while enabled, and are removed when it unloads or the
 * IsVisible check fails. Each handler re-checks visibility, then posts a delayed focus call to the
 * main thread and writes any exception to the console instead of rethrowing it.
 */
using CommunityToolkit.Mvvm.Messaging;
using TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.Messaging;
using TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.Messaging.Messages;

namespace TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.Controls;

public partial class CaricoView : ContentView
{
    /// <summary>
    /// Only messages published on the messenger that CaricoChannel returns reach this view.
    /// </summary>
    private readonly IMessenger _messenger = MessengerChannels.CaricoChannel;

    public CaricoView()
    {
        InitializeComponent();

        this.Loaded += CaricoView_Loaded;
        this.Unloaded += CaricoView_Unloaded;
    }

    /// <summary>
    /// Only IsVisible changes are handled: becoming visible while enabled subscribes and focuses
    /// the code field, while becoming hidden, or visible but disabled, unsubscribes.
    /// </summary>
    protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
    {
        base.OnPropertyChanged(propertyName);

        if (propertyName == nameof(IsVisible))
        {
            if (IsVisible && this.IsEnabled)
            {
                RegisterMessages();
                SetInitialFocus();
            }
            else
            {
                UnregisterMessages();
            }
        }
    }

    /// <summary>
    /// Covers a view that is already visible when it loads, since no IsVisible change would fire in
    /// that case.
    /// </summary>
    private void CaricoView_Loaded(object? sender, EventArgs e)
    {
        if (IsVisible && this.IsEnabled)
        {
            RegisterMessages();
            SetInitialFocus();
        }
    }

    /// <summary>
    /// Drops every subscription so a detached view no longer reacts to form messages.
    /// </summary>
    private void CaricoView_Unloaded(object? sender, EventArgs e)
    {
        UnregisterMessages();
    }

    /// <summary>
    /// Puts focus on the article code field, the first field of a new entry.
    /// </summary>
    private void SetInitialFocus()
    {
        MainThread.BeginInvokeOnMainThread(async () =>
        {
            try
            {   
                // The 100 ms wait defers the focus call past the current event handling; every
                // handler below uses the same delay.
                await Task.Delay(100);                
                CodiceArticoloEdit.Focus();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error to set focus on carico view loaded {0}", ex);
            }
        });
    }

    private void RegisterMessages()
    {
        // Loaded and the IsVisible change can both call this method, and the toolkit messenger
        // throws if a recipient registers twice for the same message type, so existing
        // subscriptions are cleared first.
        UnregisterMessages();

        // Quando viene caricato un articolo, focus su quantità
        _messenger.Register<CaricoView, ArticoloLoadedMessage>(this, (r, m) =>
        {
            // IsEnabled changes do not unsubscribe the view, so each handler checks the state
            // again and ignores messages while the view is hidden or disabled.
            if (!IsVisible || !this.IsEnabled)
                return;

            MainThread.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    await Task.Delay(100);
                    QuantitaEntry.Focus();
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error to set focus after articolo loaded message {0}", ex);
                }
            });
        });

        // Quando il form viene resettato, focus su codice articolo
        _messenger.Register<CaricoView, ResetFormMessage>(this, (r, m) =>
        {
            if (!IsVisible || !this.IsEnabled)
                return;

            MainThread.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    await Task.Delay(100);
                    CodiceArticoloEdit.Focus();
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error to set focus after form resetted message {0}", ex);
                }                
            });
        });

        // Quando quantità cambia
        _messenger.Register<CaricoView, QuantitaChangedMessage>(this, (r, m) =>
        {
            if (!IsVisible || !this.IsEnabled)
                return;

            MainThread.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    await Task.Delay(100);

                    // The message value names the field that should get focus next: "Lotto" goes
                    // to the lot entry, "Scadenza" to the date picker, and any other value, null
                    // included, leaves focus where it is.
                    switch (m.Value)
                    {
                        case "Lotto":
                            LottoEntry.Focus();
                            break;
                        case "Scadenza":
                            ScadenzaDatePicker.Focus();
                            break;
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error to set focus after quantità changed message {0}", ex);
                }
            });
        });

        // Quando lotto cambia, focus su scadenza
        _messenger.Register<CaricoView, LottoChangedMessage>(this, (r, m) =>
        {
            if (!IsVisible || !this.IsEnabled)
                return;

            MainThread.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    await Task.Delay(100);
                    ScadenzaDatePicker.Focus();
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error to set focus after lotto changed message {0}", ex);
                }
            });
        });

        // Quando il movimento è stato caricato (modalità modifica), focus su quantità
        _messenger.Register<CaricoView, MovimentoLoadedMessage>(this, (r, m) =>
        {
            if (!IsVisible || !this.IsEnabled)
                return;

            MainThread.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    await Task.Delay(100);
                    QuantitaEntry.Focus();
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error to set focus after movimento loaded message {0}", ex);
                }
            });
        });

        System.Console.WriteLine("CaricoView: Messages registered on CaricoChannel");
    }

    /// <summary>
    /// Unregistering a message type that has no subscription is a no-op in the toolkit messenger,
    /// so this can run before any registration exists.
    /// </summary>
    private void UnregisterMessages()
    {
        _messenger.Unregister<ArticoloLoadedMessage>(this);
        _messenger.Unregister<ResetFormMessage>(this);
        _messenger.Unregister<QuantitaChangedMessage>(this);
        _messenger.Unregister<LottoChangedMessage>(this);
        _messenger.Unregister<MovimentoLoadedMessage>(this);

        System.Console.WriteLine("CaricoView: Messages unregistered from CaricoChannel");
    }
}
