/*
 * Sets up the app's launcher activity. On create it registers the backup notification channel,
 * asks for storage, Bluetooth and foreground-service permissions, and then starts the backup
 * database service. The permission requests are not awaited, so the service starts whether or not
 * they have been granted yet.
 */
using Android.Content.PM;
using Android.Content;
using Android.App;
using Android.OS;
using Android.Provider;
using AndroidX.Core.Content;
using Sentry;

namespace TentataVenditaApp;

/// <summary>
/// The listed configuration changes are handled without recreating the activity, so rotation or
/// theme changes do not run OnCreate again. SingleTop reuses the instance when it is already on top
/// of the task.
/// </summary>
[Activity(Theme = "@style/Maui.SplashTheme", MainLauncher = true, LaunchMode = LaunchMode.SingleTop,
    ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode |
                           ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize |
                           ConfigChanges.Density, ScreenOrientation = ScreenOrientation.Portrait)]
public class MainActivity : MauiAppCompatActivity
{
    /// <inheritdoc />
    protected override void OnCreate(Bundle savedInstanceState)
    {
        base.OnCreate(savedInstanceState);

        // Runs before the service is started, so the channel already exists when the backup
        // service runs.
        CreateNotificationChannel();
        RequestPermissions();
        StartBackgroundServices();
    }

    private void CreateNotificationChannel()
    {
        var notificationManager = (NotificationManager)GetSystemService(NotificationService);
        var channel = new NotificationChannel("backup_db_channel",
            "Database Backup Service",
            NotificationImportance.Default)
        {
            Description = "Canale per il servizio di backup del database."
        };
        notificationManager.CreateNotificationChannel(channel);
    }

    private void RequestPermissions()
    {
        // API 30 and later need the all-files access setting. Older versions use the runtime read
        // and write storage permissions, which are requested together under code 1.
        if (Build.VERSION.SdkInt >= BuildVersionCodes.R)
        {
            // Android 11+ usa lo Scoped Storage e richiede MANAGE_EXTERNAL_STORAGE
            if (!Android.OS.Environment.IsExternalStorageManager)
                // Apri le impostazioni per garantire che l'utente voglia fare la scelta
            {
                Intent intent = new Intent(Settings.ActionManageAppAllFilesAccessPermission);
                intent.SetData(Android.Net.Uri.Parse("package:" + PackageName));
                // Opens the system settings screen for this package. The call returns at once, so
                // the Bluetooth and foreground-service checks below still run while that screen is
                // shown.
                StartActivity(intent);
            }
        }
        else
        {
            //Android 10
            if (ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.ReadExternalStorage) !=
                Permission.Granted ||
                ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.WriteExternalStorage) !=
                Permission.Granted)
                AndroidX.Core.App.ActivityCompat.RequestPermissions(this,
                    new[]
                    {
                        Android.Manifest.Permission.ReadExternalStorage,
                        Android.Manifest.Permission.WriteExternalStorage
                    }, 1);
        }


        // Bluetooth (se richiesti dai vostri servizi)
        if (ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.BluetoothConnect) != Permission.Granted
            ||
            ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.BluetoothScan) != Permission.Granted)
        {
            // Codes 2 and 3 keep these requests apart from the storage request, and from each
            // other, in the permission result callback.
            AndroidX.Core.App.ActivityCompat.RequestPermissions(this,
                new[]
                {
                    Android.Manifest.Permission.BluetoothConnect,
                    Android.Manifest.Permission.BluetoothScan
                }, 2);
        }

        if (ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.ForegroundService) !=
            Permission.Granted)
        {
            AndroidX.Core.App.ActivityCompat.RequestPermissions(
                this,
                new[] { Android.Manifest.Permission.ForegroundService },
                3);
        }
    }


    private void StartBackgroundServices()
    {
        // Avvia il servizio di backup
        var syncIntent = new Intent(this, typeof(Platforms.Android.BackupDbService));
        // This is a plain started service, not a foreground one, and it is started again each time
        // a new activity instance runs OnCreate.
        StartService(syncIntent);
    }
}
