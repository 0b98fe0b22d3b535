/*
 * Declares listing paired devices, connecting to a printer by name, printing text, disconnecting,
 * and a LogMessage event carrying strings.
 */
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Platforms.Android;

public interface IBluetoothService
{
    List<BluetoothDeviceModel> GetPairedDevices();
    Task<bool> ConnectToPrinterAsync(string printerName);
    Task PrintAsync(string text);
    void Disconnect();
    event EventHandler<string> LogMessage;
}
