/*
 * Plain data holder that pairs a Bluetooth device's name with its address.
 */
namespace TentataVenditaApp.Shared;

public class BluetoothDeviceModel
{
    public string Name { get; set; }
    public string Address { get; set; }
}
