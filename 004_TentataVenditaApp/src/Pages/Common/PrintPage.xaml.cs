/*
 * Sends a prepared text document to one of up to two configured printers and shows the print
 * service's log messages as they arrive. Callers set the document, header title, copy count and
 * optional callbacks before the page appears, and OnAppearing fills the header and the printer
 * chips from the shared settings. A print strips accented characters, sends the document once per
 * copy, and when the last send succeeds runs the success callback and pops the page unless the
 * callback already did. The log subscription is made in the constructor and removed in
 * OnDisappearing.
 */
using DevExpress.Maui.Editors;
using TentataVenditaApp.Services;
using TentataVenditaApp.Platforms;
using TentataVenditaApp.Utilities;

namespace TentataVenditaApp.Pages.Common;

public partial class PrintPage : ContentPage
{
    public string DocumentToPrint { get; set; }
    public string TitleHeader { get; set; }
    public Func<Task> OnPrintSuccessCallback { get; set; }
    public Func<Task> OnBackCallback { get; set; }
    /// <summary>
    /// Total number of sends; any value of 1 or less still prints once, and 3 prints once before
    /// the loop and twice inside it.
    /// </summary>
    public int CopyNumber { get; set; } = 1;

    private readonly IPrintService _printService;

    public PrintPage(IPrintService printService)
    {
        InitializeComponent();
        _printService = printService;
        _printService.LogMessage += OnPrintLogMessage;
    }

    private void OnPrintLogMessage(object sender, string message)
    {
        // Dispatch runs the update on the page's dispatcher thread, whichever thread raised the
        // log event.
        Dispatcher.Dispatch(() =>
        {
            txtLogs.Text += message + "\r\n";
            txtLogs.CursorPosition = txtLogs.Text.Length;

            _ = Task.Run(async () => await ScrollToBottom());
        });
    }

    async Task ScrollToBottom()
    {
        // Any exception while scrolling is swallowed, so a failed scroll never reaches the log
        // handler.
        try
        {
            // Walks up the visual tree to the nearest enclosing ScrollView; without one, nothing
            // scrolls.
            Element parent = txtLogs.Parent;
            while (parent != null && !(parent is ScrollView))
                parent = parent.Parent;

            if (parent is ScrollView scrollView)
            {
                await Task.Delay(50);
                await scrollView.ScrollToAsync(0, txtLogs.Height, false);
            }
        }
        catch { }
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        _printService.LogMessage -= OnPrintLogMessage;
    }
    protected override async void OnAppearing()
    {
        base.OnAppearing();

        HeaderAgente.Agente = Shared.SharedResources.Agente;
        HeaderAgente.Settings = Shared.SharedResources.Settings;
        HeaderAgente.Title = TitleHeader;

        printerPrimary.Text = Shared.SharedResources.Settings.PrinterName;
        // With no secondary printer the chip is hidden, so index 0 leaves only the primary printer
        // selectable.
        if (!string.IsNullOrEmpty(Shared.SharedResources.Settings.PrinterNameSecondary)){
            printerSecondary.Text = Shared.SharedResources.Settings.PrinterNameSecondary;
        }else{
             printerSecondary.Text = "NON CONFIGURATA";
             printerSecondary.IsVisible = false;
        }

        rbStampanti.SelectedIndex = 0;

        txtLogs.Text = $"[{DateTime.Now:HH:mm:ss}] Pronto per la stampa\r\n";

        KeyboardHelper.HideKeyboard();
    }

    protected override bool OnBackButtonPressed()
    {
        MainThread.BeginInvokeOnMainThread(async () =>
        {
            await HandleBackNavigation();
        });
        // Returning true cancels the default back action, so hardware back also runs the back
        // callback.
        return true;
    }

    private async Task HandleBackNavigation()
    {
        if (OnBackCallback != null)
        {
            await OnBackCallback();
        }
        // Callbacks run with this page still on top, and most of them pop it: it pops itself only
        // when the callback did not.
        if (Navigation.NavigationStack.Contains(this))
            await Navigation.PopAsync(false);
    }

    private async void BtnBack_Clicked(object sender, EventArgs e)
    {
        await HandleBackNavigation();
    }

    private async void BtnStampa_Clicked(object sender, EventArgs e)
    {
        ActivityIndicator.IsRunning = true;
        BtnPrint.IsEnabled = false;

        // Yielding lets the spinner and disabled button render before printing starts.
        await Task.Yield();

        string documentToSend = Utilities.Utilities.RemoveAccentedCharacters(DocumentToPrint);
        bool result = await _printService.PrintAsync(documentToSend, ((Chip)(rbStampanti.SelectedItem)).Text);
        for (int i = 1; i < CopyNumber; i++)
        {
            result = await _printService.PrintAsync(documentToSend, ((Chip)(rbStampanti.SelectedItem)).Text);
        }

        // Only the last copy's result decides: if copy 2 of 3 fails and copy 3 succeeds, this
        // counts as success. On failure the page stays open and the button is re-enabled.
        if (result)
        {
            if (OnPrintSuccessCallback != null)
            {
                await OnPrintSuccessCallback();
            }
            if (Navigation.NavigationStack.Contains(this))
                await Navigation.PopAsync(false);
        }

        ActivityIndicator.IsRunning = false;
        BtnPrint.IsEnabled = true;
    }
}
