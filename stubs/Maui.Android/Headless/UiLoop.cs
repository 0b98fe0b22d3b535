// Stands in for Android's main thread and MAUI's dispatcher on it: one thread running a message loop.
using System.Collections.Concurrent;
using Microsoft.Maui.Dispatching;

namespace Maui.Android.Headless;

/// <summary>
/// The UI thread: callbacks posted to it run one at a time, in order. An exception that escapes a
/// callback (e.g. from an async void handler) goes to the error callback and the loop goes on.
/// </summary>
internal sealed class UiLoop : SynchronizationContext
{
    private readonly BlockingCollection<(SendOrPostCallback Callback, object State)> queue = new();
    private readonly Action<Exception> onError;
    private readonly Thread thread;

    public UiLoop(Action<Exception> onError)
    {
        this.onError = onError;
        thread = new Thread(Loop) { IsBackground = true, Name = "UI" };
        thread.Start();
    }

    public bool IsCurrent => Thread.CurrentThread == thread;

    public override void Post(SendOrPostCallback callback, object state) => queue.Add((callback, state));

    public override void Send(SendOrPostCallback callback, object state) => Invoke(() =>
    {
        callback(state);
        return 0;
    });

    public override SynchronizationContext CreateCopy() => this;

    /// <summary>Runs the function on the UI thread and waits; its exception is rethrown here.</summary>
    public T Invoke<T>(Func<T> function)
    {
        if (IsCurrent)
            return function();

        var result = new TaskCompletionSource<T>();
        Post(_ =>
        {
            try
            {
                result.SetResult(function());
            }
            catch (Exception e)
            {
                result.SetException(e);
            }
        }, null);
        return result.Task.GetAwaiter().GetResult();
    }

    /// <summary>Starts the work on the UI thread; the returned task ends with it.</summary>
    public Task<T> InvokeAsync<T>(Func<Task<T>> work)
    {
        if (IsCurrent)
            return work();

        var started = new TaskCompletionSource<Task<T>>();
        Post(_ =>
        {
            try
            {
                started.SetResult(work());
            }
            catch (Exception e)
            {
                started.SetException(e);
            }
        }, null);
        return started.Task.Unwrap();
    }

    private void Loop()
    {
        SetSynchronizationContext(this);
        foreach (var (callback, state) in queue.GetConsumingEnumerable())
        {
            try
            {
                callback(state);
            }
            catch (Exception e)
            {
                onError(e);
            }
        }
    }
}

/// <summary>
/// The dispatcher of the UI loop, handed out for every thread: there is only one UI thread.
/// </summary>
internal sealed class UiDispatcher : IDispatcher, IDispatcherProvider
{
    private readonly UiLoop loop;

    public UiDispatcher(UiLoop loop) => this.loop = loop;

    public bool IsDispatchRequired => !loop.IsCurrent;

    public IDispatcher GetForCurrentThread() => this;

    public bool Dispatch(Action action)
    {
        loop.Post(_ => action(), null);
        return true;
    }

    public bool DispatchDelayed(TimeSpan delay, Action action)
    {
        Timer timer = null;
        timer = new Timer(_ =>
        {
            timer.Dispose();
            Dispatch(action);
        });
        timer.Change(delay, Timeout.InfiniteTimeSpan);
        return true;
    }

    public IDispatcherTimer CreateTimer() => new UiTimer(this);
}

/// <summary>A timer whose Tick runs on the UI loop every Interval (once if not repeating).</summary>
internal sealed class UiTimer : IDispatcherTimer
{
    private readonly UiDispatcher dispatcher;
    private Timer timer;

    public UiTimer(UiDispatcher dispatcher) => this.dispatcher = dispatcher;

    public TimeSpan Interval { get; set; }

    public bool IsRepeating { get; set; } = true;

    public bool IsRunning => timer != null;

    public event EventHandler Tick;

    public void Start()
    {
        Stop();
        Timer started = null;
        started = new Timer(_ => dispatcher.Dispatch(() => OnTick(started)));
        timer = started;
        var period = IsRepeating ? TimeSpan.FromTicks(Math.Max(Interval.Ticks, TimeSpan.TicksPerMillisecond)) : Timeout.InfiniteTimeSpan;
        started.Change(Interval, period);
    }

    public void Stop()
    {
        timer?.Dispose();
        timer = null;
    }

    private void OnTick(Timer fired)
    {
        // A tick queued before Stop (or a restart) is dropped.
        if (fired != timer)
            return;
        if (!IsRepeating)
            Stop();
        Tick?.Invoke(this, EventArgs.Empty);
    }
}
