using System.Text;
using Android.Bluetooth;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Platforms.Android;

/// <summary>
/// Stampa su stampante Bluetooth accoppiata (profilo seriale SPP, testo CPCL)
/// </summary>
public class BluetoothService : IBluetoothService
{
    // UUID standard del profilo seriale (SPP) usato dalle stampanti portatili.
    private static readonly Java.Util.UUID SppUuid =
        Java.Util.UUID.FromString("00001101-0000-1000-8000-00805F9B34FB");

    private BluetoothSocket _socket;

    public event EventHandler<string> LogMessage;

    private void OnLogMessage(string message)
    {
        LogMessage?.Invoke(this, message);
    }

    public List<BluetoothDeviceModel> GetPairedDevices()
    {
        var adapter = BluetoothAdapter.DefaultAdapter;

        // With Bluetooth off or missing the list is empty, not an error.
        if (adapter == null || !adapter.IsEnabled)
        {
            OnLogMessage("Bluetooth non disponibile o disattivato");
            return new List<BluetoothDeviceModel>();
        }

        return adapter.BondedDevices?
            .Select(d => new BluetoothDeviceModel { Name = d.Name, Address = d.Address })
            .ToList() ?? new List<BluetoothDeviceModel>();
    }

    public async Task<bool> ConnectToPrinterAsync(string printerName)
    {
        var adapter = BluetoothAdapter.DefaultAdapter;

        if (adapter == null || !adapter.IsEnabled)
        {
            OnLogMessage("Bluetooth non disponibile o disattivato");
            return false;
        }

        // The printer is looked up by name among paired devices only; no discovery is done.
        var device = adapter.BondedDevices?.FirstOrDefault(d => d.Name == printerName);
        if (device == null)
        {
            OnLogMessage($"Stampante {printerName} non trovata tra i dispositivi associati");
            return false;
        }

        // A socket left open by an earlier print is closed first.
        Disconnect();

        try
        {
            _socket = device.CreateRfcommSocketToServiceRecord(SppUuid);
            await _socket.ConnectAsync();
            OnLogMessage($"Connesso a {device.Name} ({device.Address})");
            return true;
        }
        catch (Java.IO.IOException ex)
        {
            OnLogMessage($"Connessione a {printerName} non riuscita: {ex.Message}");
            Disconnect();
            return false;
        }
    }

    public async Task PrintAsync(string text)
    {
        if (_socket == null || !_socket.IsConnected)
            throw new InvalidOperationException("Stampante non connessa");

        var bytes = Encoding.UTF8.GetBytes(text);
        await _socket.OutputStream.WriteAsync(bytes, 0, bytes.Length);
        await _socket.OutputStream.FlushAsync();
        OnLogMessage($"Inviati {bytes.Length} byte alla stampante");
    }

    public void Disconnect()
    {
        if (_socket == null)
            return;

        try
        {
            _socket.Close();
            OnLogMessage("Stampante disconnessa");
        }
        catch (Java.IO.IOException ex)
        {
            OnLogMessage($"Errore in chiusura connessione: {ex.Message}");
        }
        finally
        {
            _socket = null;
        }
    }
}
