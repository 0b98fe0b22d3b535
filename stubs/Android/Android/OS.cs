// Stands in for Android.OS of Mono.Android: the main looper is the host's UI thread.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Android.Runtime;

namespace Android.OS
{
    public sealed class Bundle : Java.Lang.Object
    {
    }

    public interface IBinder : IJavaObject
    {
    }

    public enum BuildVersionCodes
    {
        Q = 29,
        R = 30,
        S = 31,
        Tiramisu = 33,
        UpsideDownCake = 34,
        VanillaIceCream = 35,
    }

    public static class Build
    {
        public static class VERSION
        {
            /// <summary>
            /// Always API 35 here, unlike Android, which reports the running device's API level.
            /// </summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.VanillaIceCream;
        }
    }

    public static class Environment
    {
        // All-files access counts as granted on the host.
        public static bool IsExternalStorageManager => true;
    }

    public sealed class Looper : Java.Lang.Object
    {
        SynchronizationContext? context;

        Looper()
        {
        }

        public static Looper MainLooper { get; } = new Looper();

        // Called on the UI thread: from then on the main looper's work runs there.
        public static void PrepareMainLooper()
        {
            MainLooper.context = SynchronizationContext.Current;
        }

        internal void Run(Action action)
        {
            var ui = context;
            // With no context captured by PrepareMainLooper, posts run on a thread-pool thread,
            // unlike Android, where a handler runs every post on its looper's thread.
            if (ui != null)
                ui.Post(_ => action(), null);
            else
                ThreadPool.QueueUserWorkItem(_ => action());
        }
    }

    public class Handler : Java.Lang.Object
    {
        readonly Looper looper;
        readonly List<Pending> pending = new();

        public Handler(Looper looper)
        {
            this.looper = looper;
        }

        public Looper Looper => looper;

        public bool Post(Action action) => PostDelayed(action, 0);

        public bool PostDelayed(Action action, long delayMillis)
        {
            var item = new Pending(action);
            lock (pending)
                pending.Add(item);
            if (delayMillis <= 0)
                looper.Run(() => RunPending(item));
            else
                Task.Delay(TimeSpan.FromMilliseconds(delayMillis)).ContinueWith(_ => looper.Run(() => RunPending(item)));
            // Always true here, unlike Android, which returns false when the looper is quitting.
            return true;
        }

        // Drops every post of this action still waiting to run.
        public void RemoveCallbacks(Action action)
        {
            lock (pending)
                pending.RemoveAll(p => p.Action == action);
        }

        void RunPending(Pending item)
        {
            lock (pending) {
                if (!pending.Remove(item))
                    return;
            }
            item.Action();
        }

        sealed class Pending
        {
            public Pending(Action action) => Action = action;

            public Action Action { get; }
        }
    }
}
