// Stands in for Android.Bluetooth of Mono.Android: paired printers come from TV_BT_PAIRED, their output goes to files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Android.Bluetooth
{
    public sealed class BluetoothManager : Java.Lang.Object
    {
        public BluetoothAdapter? Adapter => BluetoothAdapter.DefaultAdapter;
    }

    public sealed class BluetoothAdapter : Java.Lang.Object
    {
        BluetoothAdapter()
        {
        }

        /// <summary>
        /// Never null here, and IsEnabled is always true, unlike Android, where the adapter is null
        /// without Bluetooth hardware and IsEnabled reflects the radio state.
        /// </summary>
        public static BluetoothAdapter? DefaultAdapter { get; } = new BluetoothAdapter();

        public bool IsEnabled => true;

        // Read at each call, so a device paired in the meantime shows up.
        public ICollection<BluetoothDevice>? BondedDevices
        {
            get {
                var devices = new List<BluetoothDevice>();
                foreach (var (name, address) in Paired())
                    devices.Add(new BluetoothDevice(name, address));
                return devices;
            }
        }

        // TV_BT_PAIRED = "Name=AA:BB:CC:DD:EE:FF;Name2=...".
        internal static IEnumerable<(string Name, string Address)> Paired()
        {
            var setting = System.Environment.GetEnvironmentVariable("TV_BT_PAIRED") ?? "";
            foreach (var entry in setting.Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)) {
                var eq = entry.LastIndexOf('=');
                if (eq > 0)
                    yield return (entry[..eq].Trim(), entry[(eq + 1)..].Trim().ToUpperInvariant());
            }
        }
    }

    public sealed class BluetoothDevice : Java.Lang.Object
    {
        internal BluetoothDevice(string name, string address)
        {
            Name = name;
            Address = address;
        }

        public string? Name { get; }

        public string? Address { get; }

        /// <summary>
        /// The UUID is ignored here; on Android it selects the service record the RFCOMM socket
        /// connects to.
        /// </summary>
        public BluetoothSocket? CreateRfcommSocketToServiceRecord(Java.Util.UUID? uuid) => new BluetoothSocket(this);
    }

    public sealed class BluetoothSocket : Java.Lang.Object, IDisposable
    {
        readonly BluetoothDevice device;
        Stream? output;

        internal BluetoothSocket(BluetoothDevice device)
        {
            this.device = device;
        }

        public bool IsConnected => output != null;

        public Stream? OutputStream => output;

        // A printer sends nothing back.
        public Stream? InputStream => IsConnected ? Stream.Null : null;

        public BluetoothDevice RemoteDevice => device;

        /// <summary>
        /// Succeeds for any device whose address is listed in TV_BT_PAIRED and opens an append-mode
        /// file named after the device, instead of opening an RFCOMM link as Android does.
        /// </summary>
        public void Connect()
        {
            bool paired = false;
            foreach (var (_, address) in BluetoothAdapter.Paired())
                paired |= string.Equals(address, device.Address, StringComparison.OrdinalIgnoreCase);
            if (!paired)
                throw new Java.IO.IOException("read failed, socket might closed or timeout, read ret: -1");

            var dir = System.Environment.GetEnvironmentVariable("TV_BT_PRINTER_DIR");
            if (string.IsNullOrEmpty(dir))
                dir = Path.Combine(Path.GetTempPath(), "printers");
            Directory.CreateDirectory(dir);
            output = new PrinterStream(Path.Combine(dir, device.Name + ".prn"));
        }

        public Task ConnectAsync() => Task.Run(Connect);

        public void Close()
        {
            output?.Dispose();
            output = null;
        }

        void IDisposable.Dispose() => Close();

        // Every byte goes straight to the printer's file, so a print can be read back at once.
        sealed class PrinterStream : Stream
        {
            readonly FileStream file;

            public PrinterStream(string path)
            {
                file = new FileStream(path, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
            }

            public override bool CanRead => false;
            public override bool CanSeek => false;
            public override bool CanWrite => true;
            public override long Length => throw new NotSupportedException();
            public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

            public override void Write(byte[] buffer, int offset, int count)
            {
                file.Write(buffer, offset, count);
                file.Flush();
            }

            public override void Flush() => file.Flush();
            public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();
            public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
            public override void SetLength(long value) => throw new NotSupportedException();

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                    file.Dispose();
                base.Dispose(disposing);
            }
        }
    }
}
