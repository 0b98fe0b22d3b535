// Stands in for Android.App of Mono.Android: Activity, Application, Service and notifications on the host.
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string? Theme { get; set; }
        public bool MainLauncher { get; set; }
        public LaunchMode LaunchMode { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
        public ForegroundService ForegroundServiceType { get; set; }
    }

    public class Application : Context
    {
        static Context? context;

        public Application()
        {
            context ??= this;
        }

        public Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            context ??= this;
        }

        // The application context: the first Application created.
        public static Context Context => context ?? throw new InvalidOperationException("Nessuna Application creata");

        public virtual void OnCreate()
        {
        }
    }

    public class Activity : Context
    {
        Android.Views.Window? window;

        public Activity()
        {
        }

        public Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Android.Views.View? CurrentFocus { get; internal set; }

        public Android.Views.Window Window => window ??= new Android.Views.Window(this);

        // The host calls this to start the activity, as Android's Instrumentation.callActivityOnCreate does.
        public void PerformCreate(Bundle? savedInstanceState) => OnCreate(savedInstanceState);

        protected virtual void OnCreate(Bundle? savedInstanceState)
        {
        }
    }

    public abstract class Service : Context
    {
        public virtual void OnCreate()
        {
        }

        public virtual StartCommandResult OnStartCommand(Intent? intent, StartCommandFlags flags, int startId)
            => StartCommandResult.Sticky;

        public virtual void OnDestroy()
        {
        }

        public abstract IBinder? OnBind(Intent? intent);

        // No status bar on the host: the notification is accepted and not shown.
        public void StartForeground(int id, Notification notification, ForegroundService foregroundServiceType)
        {
        }
    }

    public enum StartCommandResult
    {
        NotSticky = 2,
        Sticky = 1,
        RedeliverIntent = 3,
    }

    [Flags]
    public enum StartCommandFlags
    {
        Redelivery = 1,
        Retry = 2,
    }

    public enum NotificationImportance
    {
        Default = 3,
    }

    public sealed class NotificationChannel : Java.Lang.Object
    {
        /// <summary>
        /// Only the id is kept here; name, importance and description have no effect, whereas
        /// Android stores them on the channel.
        /// </summary>
        public NotificationChannel(string id, string? name, NotificationImportance importance)
        {
            Id = id;
        }

        public string Id { get; }

        public string? Description { get; set; }
    }

    public class NotificationManager : Java.Lang.Object
    {
        /// <summary>
        /// Does nothing in this stub, whereas Android registers the channel with the system.
        /// </summary>
        public void CreateNotificationChannel(NotificationChannel channel)
        {
        }
    }

    public class Notification : Java.Lang.Object
    {
        public class Builder : Java.Lang.Object
        {
            public Builder(Context context, string channelId)
            {
            }

            /// <summary>
            /// The builder setters ignore their values, and Build returns an empty Notification; on
            /// Android the notification carries the title, text and icon.
            /// </summary>
            public Builder SetContentTitle(string? title) => this;

            public Builder SetContentText(string? text) => this;

            public Builder SetSmallIcon(int icon) => this;

            public Notification Build() => new Notification();
        }
    }
}
