// Stands in for Android.Content (Context, Intent, PM), Android.Net, Android.Provider and Android.Manifest of Mono.Android: the host plays the Android system.
using System;
using System.Collections.Generic;
using Android.App;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string AudioService = "audio";
        public const string BluetoothService = "bluetooth";
        public const string InputMethodService = "input_method";
        public const string NotificationService = "notification";

        static readonly Dictionary<string, Java.Lang.Object> systemServices = new();
        static readonly Dictionary<Type, Service> runningServices = new();
        static int lastStartId;

        protected Context()
        {
        }

        protected Context(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Derived here from the lowercased assembly name; on Android it comes from the app's
        /// manifest.
        /// </summary>
        public virtual string? PackageName => GetType().Assembly.GetName().Name?.ToLowerInvariant();

        // One instance of each system service for the whole app, as Android has.
        public virtual Java.Lang.Object? GetSystemService(string name)
        {
            lock (systemServices) {
                if (!systemServices.TryGetValue(name, out var service)) {
                    // Only these four names give a service in this stub; Android provides many
                    // more, and for these four it returns its real managers.
                    service = name switch {
                        AudioService => new Android.Media.AudioManager(),
                        BluetoothService => new Android.Bluetooth.BluetoothManager(),
                        InputMethodService => new Android.Views.InputMethods.InputMethodManager(),
                        NotificationService => new NotificationManager(),
                        _ => null,
                    };
                    if (service == null)
                        return null;
                    systemServices[name] = service;
                }
                return service;
            }
        }

        // Android creates the service once (OnCreate) and hands every start request to OnStartCommand.
        public virtual void StartService(Intent service)
        {
            var type = service.ComponentType ?? throw new ArgumentException("Intent senza componente", nameof(service));
            Service? instance;
            bool created = false;
            lock (runningServices) {
                if (!runningServices.TryGetValue(type, out instance)) {
                    instance = (Service)Activator.CreateInstance(type)!;
                    runningServices[type] = instance;
                    created = true;
                }
            }
            // OnCreate and OnStartCommand run synchronously on the caller's thread here, whereas
            // Android delivers them later on the app's main thread.
            if (created)
                instance.OnCreate();
            instance.OnStartCommand(service, 0, System.Threading.Interlocked.Increment(ref lastStartId));
        }

        // No other activity exists on the host (e.g. the settings screens): nothing is shown.
        public virtual void StartActivity(Intent intent)
        {
        }
    }

    public class Intent : Java.Lang.Object
    {
        public Intent(string action) => Action = action;

        public Intent(Context packageContext, Type type) => ComponentType = type;

        public string? Action { get; }

        public Android.Net.Uri? Data { get; private set; }

        internal Type? ComponentType { get; }

        public Intent SetData(Android.Net.Uri? data)
        {
            Data = data;
            return this;
        }
    }
}

namespace Android.Content.PM
{
    public enum Permission
    {
        Denied = -1,
        Granted = 0,
    }

    public enum LaunchMode
    {
        Multiple = 0,
        SingleTop = 1,
        SingleTask = 2,
        SingleInstance = 3,
    }

    public enum ScreenOrientation
    {
        Unspecified = -1,
        Landscape = 0,
        Portrait = 1,
    }

    [Flags]
    public enum ConfigChanges
    {
        Orientation = 0x80,
        ScreenLayout = 0x100,
        UiMode = 0x200,
        ScreenSize = 0x400,
        SmallestScreenSize = 0x800,
        Density = 0x1000,
    }

    [Flags]
    public enum ForegroundService
    {
        TypeDataSync = 1,
    }
}

namespace Android.Net
{
    public abstract class Uri : Java.Lang.Object
    {
        public static Uri Parse(string uriString) => new StringUri(uriString);

        sealed class StringUri : Uri
        {
            readonly string value;

            public StringUri(string value) => this.value = value;

            public override string ToString() => value;
        }
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public const string ActionManageAppAllFilesAccessPermission = "android.settings.MANAGE_APP_ALL_FILES_ACCESS_PERMISSION";
    }
}

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string BluetoothConnect = "android.permission.BLUETOOTH_CONNECT";
            public const string BluetoothScan = "android.permission.BLUETOOTH_SCAN";
            public const string ForegroundService = "android.permission.FOREGROUND_SERVICE";
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
        }
    }
}
