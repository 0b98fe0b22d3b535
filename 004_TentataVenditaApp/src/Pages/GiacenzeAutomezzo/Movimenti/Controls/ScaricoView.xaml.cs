/*
 * Moves keyboard focus between the article-code and quantity fields of this view in response to
 * messages on the scarico messenger channel. Handlers are registered when the view is loaded or
 * becomes visible while enabled; the article-code field is focused at the same time. Handlers are
 * removed on unload or when the view is hidden. Article-loaded and movement-loaded messages move
 * focus to quantity, and a reset message returns it to article code.
 */
using CommunityToolkit.Mvvm.Messaging;
using TentataVenditaApp.Behaviors;
using TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.Messaging;
using TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.Messaging.Messages;

namespace TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.Controls;

public partial class ScaricoView : ContentView
{
    /// <summary>
    /// Registrations on this channel are keyed by this instance, so each view instance subscribes
    /// and unsubscribes on its own.
    /// </summary>
    private readonly IMessenger _messenger = MessengerChannels.ScaricoChannel;

    public ScaricoView()
    {
        InitializeComponent();

        this.Loaded += ScaricoView_Loaded;
        this.Unloaded += ScaricoView_Unloaded;
    }

    protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
    {
        base.OnPropertyChanged(propertyName);

        // Only IsVisible changes act here, so toggling IsEnabled alone neither registers nor
        // unregisters handlers.
        if (propertyName == nameof(IsVisible))
        {
            if (IsVisible && IsEnabled)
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
    /// Covers a view that is already visible when loaded, so no IsVisible change will follow to
    /// trigger registration.
    /// </summary>
    private void ScaricoView_Loaded(object? sender, EventArgs e)
    {
        if (this.IsVisible && this.IsEnabled)
        {
            RegisterMessages();
            SetInitialFocus();
        }
    }

    private void ScaricoView_Unloaded(object? sender, EventArgs e)
    {
        UnregisterMessages();
    }

    private void SetInitialFocus()
    {
        MainThread.BeginInvokeOnMainThread(async () =>
        {
            try
            {
                // Focus waits 100 ms on the main thread, and failures are only written to the
                // console, never rethrown.
                await Task.Delay(100);
                CodiceArticoloEdit.Focus();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error to set focus on scarico view loaded {0}", ex);
            }
        });
    }

    private void RegisterMessages()
    {
        // Loaded and the IsVisible change can both call this, and the toolkit messenger throws if
        // a recipient registers twice for one message type, so existing registrations are cleared
        // first.
        UnregisterMessages();

        _messenger.Register<ScaricoView, ArticoloLoadedMessage>(this, (r, m) =>
        {
            // Handlers stay registered while the view is visible but disabled, so each one
            // rechecks state and ignores the message.
            if (!this.IsVisible || !this.IsEnabled) return;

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

        _messenger.Register<ScaricoView, ResetFormMessage>(this, (r, m) =>
        {
            if (!this.IsVisible || !this.IsEnabled) return;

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

        _messenger.Register<ScaricoView, MovimentoLoadedMessage>(this, (r, m) =>
        {
            if (!this.IsVisible || !this.IsEnabled) return;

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

        Console.WriteLine("ScaricoView: Messages registered on ScaricoChannel");
    }

    private void UnregisterMessages()
    {
        // Unregistering a type this instance never registered does nothing, so this is also called
        // before the first registration.
        _messenger.Unregister<ArticoloLoadedMessage>(this);
        _messenger.Unregister<ResetFormMessage>(this);
        _messenger.Unregister<MovimentoLoadedMessage>(this);

        Console.WriteLine("ScaricoView: Messages unregistered from ScaricoChannel");
    }
}
