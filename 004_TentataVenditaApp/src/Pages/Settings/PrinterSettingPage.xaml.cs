/*
 * Shows the phone's paired Bluetooth devices in a grid and lets the user assign a tapped device as
 * the default or secondary printer. Each assignment or reset reads the stored settings, changes
 * only the printer name fields, saves them through the setting service and then copies them into
 * SharedResources.Settings and the page header. The test print buttons send a fixed command text
 * to whichever printer name SharedResources.Settings currently holds.
 */
using DevExpress.Maui.Controls;
using Microsoft.Extensions.DependencyInjection;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Pages.Controls;
using TentataVenditaApp.Platforms.Android;
using TentataVenditaApp.Services;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Pages.Settings;

public partial class PrinterSettingPage : ContentPage
{
    private readonly ISettingService _settingService;
    private readonly IServiceProvider _serviceProvider;
    private readonly IPrintService _printService;

    public PrinterSettingPage(
        IServiceProvider serviceProvider,
        ISettingService settingService,
        IPrintService printService)
    {
        InitializeComponent();

        _serviceProvider = serviceProvider;

        _settingService = settingService;

        _printService = printService;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        HeaderAgente.Agente = SharedResources.Agente;

        HeaderAgente.Settings = SharedResources.Settings;

        // The device list is fetched again each time the page appears; an IBluetoothService must
        // be registered, or the null-forgiving call below throws.
        var service =
            _serviceProvider.GetService<IBluetoothService>();

        var devices = service!.GetPairedDevices();

        dataGrid.ItemsSource = devices;

        // Clearing the selection means no row stays highlighted when the user comes back to the
        // page.
        dataGrid.SelectedItem = null;
    }


    private async void btnBack_Clicked(object sender, EventArgs e)
    {
        await Navigation.PopAsync(animated: false);
    }

    private async void dataGrid_Tap(
        object? sender,
        DevExpress.Maui.DataGrid.DataGridGestureEventArgs e)
    {
        // A tap that doesn't land on a row gives a null Item and is ignored.
        if (e.Item != null)
        {
            // The cast relies on the grid's ItemsSource, set in OnAppearing, holding
            // BluetoothDeviceModel items.
            var device = (BluetoothDeviceModel)e.Item;

            var sheet = new DXPopupActionSheet();

            sheet.ActionButtons.Add(
                new DXPopupActionButton
                {
                    Text = "Imposta stampante di default"
                });

            sheet.ActionButtons.Add(
                new DXPopupActionButton
                {
                    Text = "Imposta come stampante secondaria"
                });

            var action = await sheet.ShowAsync();

            // A null result leaves the settings unchanged.
            if (action != null)
            {
                // The result is matched by button text, so these strings must stay identical to
                // the labels added above.
                if (action == "Imposta stampante di default")
                {
                    // Reading fresh settings before the change keeps every other stored field as
                    // it was saved.
                    var settings =
                        await _settingService.GetAsync();

                    settings.PrinterName = device.Name;

                    await _settingService.UpdateAsync(settings);

                    // The shared copy is replaced only after the save, so later test prints use
                    // the new name.
                    SharedResources.Settings = settings;

                    HeaderAgente.Settings = SharedResources.Settings;
                }
                else if (action == "Imposta come stampante secondaria")
                {
                    var settings =
                        await _settingService.GetAsync();

                    settings.PrinterNameSecondary = device.Name;

                    await _settingService.UpdateAsync(settings);

                    SharedResources.Settings = settings;

                    HeaderAgente.Settings = SharedResources.Settings;
                }
            }
        }
    }

    private async void btnPrintTest_Clicked(object sender, EventArgs e)
    {
        string testData = GenerateTestDocument();
        
        // The name comes from the shared settings and is empty after a reset.
        await _printService.PrintAsync(
            testData,
            SharedResources.Settings.PrinterName);
    }

    private string GenerateTestDocument()
    {
        // This is fixed printer command text with CRLF line endings between commands.
        return
            "! 0 200 200 500 1\r\n" +
            "TEXT 7 0 50 50 Stampa di prova\r\n" +
            "TEXT 7 0 50 100 Questa è una stampa di prova.\r\n" +
            "FORM\r\n" +
            "PRINT\r\n";
    }

    private async void btnPrintTestSecondaria_Clicked(object sender, EventArgs e)
    {
        string testData = GenerateTestDocument();

        await _printService.PrintAsync(
            testData,
            SharedResources.Settings.PrinterNameSecondary);
    }

    private async void btnResetPrinters_Clicked(object sender, EventArgs e)
    {
        var settings =
            await _settingService.GetAsync();

        // Both names are set to empty strings rather than null.
        settings.PrinterName = string.Empty;

        settings.PrinterNameSecondary = string.Empty;

        await _settingService.UpdateAsync(settings);

        SharedResources.Settings = settings;

        HeaderAgente.Settings = SharedResources.Settings;
    }
}
