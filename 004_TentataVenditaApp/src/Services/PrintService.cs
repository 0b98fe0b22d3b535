/*
 * Prints a text document on a Bluetooth printer through the IBluetoothService resolved from the
 * service provider on each call. The one-argument overload takes the printer name from the shared
 * settings. Progress and errors are timestamped, raised through the LogMessage event and written
 * to the logger. While a print runs, the Bluetooth service's own log messages are forwarded the
 * same way. The result is true only when both connecting and printing succeed.
 */
using Microsoft.Extensions.Logging;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Platforms.Android;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Services;

public class PrintService : IPrintService
{
    private readonly ILogger<PrintService> _logger;
    private readonly IServiceProvider _serviceProvider;

    public event EventHandler<string>? LogMessage;

    public PrintService(ILogger<PrintService> logger, IServiceProvider serviceProvider)
    {
        _logger = logger;
        _serviceProvider = serviceProvider;
    }

    private void OnLogMessage(string message)
    {
        LogMessage?.Invoke(this, message);
        _logger.LogInformation(message);
    }

    public async Task<bool> PrintAsync(string document)
    {
        var printerName = SharedResources.Settings.PrinterName;
        return await PrintAsync(document, printerName);
    }

    public async Task<bool> PrintAsync(string document, string? printerName)
    {
        // Resolved on each call with GetService, so a missing registration gives null and a false
        // result rather than an exception.
        var bluetoothService = _serviceProvider.GetService<IBluetoothService>();

        if (bluetoothService != null)
        {
            // Sottoscrivi i log dal BluetoothService e inoltrali come nostri
            EventHandler<string> logHandler = (sender, message) => OnLogMessage(message);
            try
            {
                // Subscribed before connecting and removed in the finally block, so the handler is
                // detached on every return path and repeated prints do not stack duplicate
                // forwarders.
                bluetoothService.LogMessage += logHandler;

                OnLogMessage($"[{DateTime.Now:HH:mm:ss}] Tentativo connessione: {printerName}");

                if (await bluetoothService.ConnectToPrinterAsync(printerName))
                {
                    try
                    {
                        await bluetoothService.PrintAsync(document);
                        OnLogMessage($"[{DateTime.Now:HH:mm:ss}] Stampa completata con successo");
                        bluetoothService.Disconnect();
                        return true;
                    }
                    catch (Exception printEx)
                    {
                        OnLogMessage($"[{DateTime.Now:HH:mm:ss}] ERRORE stampa: {printEx.Message}");
                        _logger.LogError(printEx, "Error during print");
                        // The connection is closed after a print failure too, and the exception is
                        // logged rather than rethrown.
                        bluetoothService.Disconnect();
                        return false;
                    }
                }
                else
                {
                    OnLogMessage($"[{DateTime.Now:HH:mm:ss}] ERRORE: Connessione fallita a {printerName}");
                    _logger.LogError("Failed to connect to printer: {PrinterName}", printerName);
                    return false;
                }
            }
            finally
            {
                bluetoothService.LogMessage -= logHandler;
            }
        }

        OnLogMessage($"[{DateTime.Now:HH:mm:ss}] ERRORE: BluetoothService non disponibile");
        return false;
    }
}
