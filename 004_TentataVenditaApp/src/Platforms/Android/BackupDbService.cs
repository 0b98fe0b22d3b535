/*
 * Runs an Android foreground data-sync service that repeats a database backup on the main looper.
 * OnCreate builds a callback that reschedules itself, OnStartCommand shows the required
 * notification, enters the foreground and posts the callback, and OnDestroy removes it. Each run
 * calls the backup service only while an agent is set in SharedResources, then schedules the next
 * run one minute later.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Core.App;
using TentataVenditaApp.Services;
using Application = Microsoft.Maui.Controls.Application;
using Microsoft.Extensions.DependencyInjection;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Platforms.Android;

[Service(ForegroundServiceType = ForegroundService.TypeDataSync)]
public class BackupDbService : Service
{
    private readonly IBackupService _backupService;
    private readonly int ServiceId = 1001;
    private Handler handler;
    private Action runnable;

    public BackupDbService()
    {
        // Taken from the MAUI service container, because Android creates the service itself and
        // cannot pass constructor arguments.
        _backupService = IPlatformApplication.Current?.Services.GetRequiredService<IBackupService>();
    }

    public override void OnCreate()
    {
        base.OnCreate();
        handler = new Handler(Looper.MainLooper);
        runnable = async () =>
        {
            try
            {
                if (SharedResources.Agente != null)
                    await _backupService.ExecuteAsync(CancellationToken.None);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex);
            }

            // Rescheduled after the try/catch, so a failed backup still leads to another attempt
            // 60000 ms (one minute) later.
            handler.PostDelayed(runnable, 60000);
        };
    }

    public override StartCommandResult OnStartCommand(global::Android.Content.Intent? intent, StartCommandFlags flags,
        int startId)
    {
        var notification = new Notification.Builder(this, "backup_db_channel")
            .SetContentTitle("Tentata Vendita Backup Service")
            .SetContentText("Il servizio di backup del database è in esecuzione.")
            .SetSmallIcon(Resource.Drawable.backup_24)
            .Build();
        
        StartForeground(ServiceId, notification, ForegroundService.TypeDataSync);

        handler.Post(runnable);

        return StartCommandResult.Sticky;
    }

    public override void OnDestroy()
    {
        handler.RemoveCallbacks(runnable);
        base.OnDestroy();
    }

    public override IBinder OnBind(global::Android.Content.Intent? intent)
    {
        return null;
    }
}
