// Stands in for the Android platform under a MAUI app: an Italian device with a UI thread, a window, handlers and dialogs, with no screen.
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using Microsoft.Maui.Dispatching;

namespace Maui.Android.Headless;

/// <summary>
/// Runs the app's real pages with no screen: one UI thread with MAUI's dispatcher on it, Essentials'
/// FileSystem/AppInfo/Preferences, a window whose views get do-nothing handlers, and dialogs that wait
/// for an answer given through <see cref="PendingDialog" />. The device is set to Italian (it-IT), as the
/// agents' devices are. Tests and the device host drive it.
/// </summary>
public sealed class HeadlessPlatform : IPlatformApplication
{
    private static readonly object StartLock = new();
    private static HeadlessPlatform current;

    private readonly UiLoop loop;
    private readonly List<PendingDialog> dialogs = new();
    private IMauiContext mauiContext;

    private HeadlessPlatform(string appDataDirectory)
    {
        // The app formats and parses numbers and dates with the device's culture (decimal comma, day first).
        CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = CultureInfo.CurrentCulture =
            CultureInfo.CurrentUICulture = CultureInfo.GetCultureInfo("it-IT");
        loop = new UiLoop(Report);
        DispatcherProvider.SetCurrent(new UiDispatcher(loop));
        HeadlessEssentials.RegisterMainThread(loop);
        HeadlessEssentials.Register(appDataDirectory);

        // The Android stand-in, when present, runs its main looper's posts on this UI thread.
        var looper = Type.GetType("Android.OS.Looper, Mono.Android");
        var prepare = looper?.GetMethod("PrepareMainLooper", BindingFlags.Public | BindingFlags.Static);
        if (prepare != null)
            Run(() => prepare.Invoke(null, null));
    }

    public static HeadlessPlatform Current => current;

    public Application Application { get; private set; }

    public Window Window { get; private set; }

    public IServiceProvider Services { get; private set; }

    IApplication IPlatformApplication.Application => Application;

    /// <summary>The top modal page, else the Shell's current page or the top of the navigation stack, else the window's page.</summary>
    public Page CurrentPage => Run(() =>
    {
        var page = Window?.Navigation.ModalStack.LastOrDefault() ?? Window?.Page;
        return page switch
        {
            Shell shell => shell.CurrentPage ?? shell,
            NavigationPage navigation => navigation.CurrentPage,
            null => null,
            _ => page.Navigation.NavigationStack.LastOrDefault() ?? page
        };
    });

    /// <summary>Dialogs waiting for an answer, oldest first.</summary>
    public IReadOnlyList<PendingDialog> PendingDialogs
    {
        get
        {
            lock (dialogs)
                return dialogs.ToList();
        }
    }

    /// <summary>A dialog the app opened (raised on the UI thread).</summary>
    public event Action<PendingDialog> DialogShown;

    /// <summary>An exception that escaped work on the UI loop (e.g. an async void handler); the loop goes on.</summary>
    public event Action<Exception> UnhandledException;

    /// <summary>The app closed itself (Application.Quit), as Android then finishes its activity (raised on the UI thread).</summary>
    public event Action Terminated;

    /// <summary>Starts the platform once; later calls return the running one.</summary>
    public static HeadlessPlatform Start(string appDataDirectory)
    {
        lock (StartLock)
            return current ??= new HeadlessPlatform(appDataDirectory);
    }

    public void Run(Action action) => loop.Invoke(() =>
    {
        action();
        return 0;
    });

    public T Run<T>(Func<T> function) => loop.Invoke(function);

    public Task RunAsync(Func<Task> work) => loop.InvokeAsync(async () =>
    {
        await work();
        return 0;
    });

    public Task<T> RunAsync<T>(Func<Task<T>> work) => loop.InvokeAsync(work);

    /// <summary>
    /// Creates the app's window as Android's activity does: the application, the window and every view
    /// that appears get a handler, Shell pages are made when shown, then the window is told it was created.
    /// </summary>
    public Window CreateWindow(IApplication app, IServiceProvider services) => Run(() =>
    {
        Services = services;
        Application = (Application)app;
        IPlatformApplication.Current ??= this;
        mauiContext = new MauiContext(new HeadlessServices(services, Show));

        Application.DescendantAdded += (_, e) => Attach(e.Element);
        Attach(Application);
        var window = (Window)app.CreateWindow(new ActivationState(mauiContext));
        Window = window;
        // Elements already in the tree before the window joined the application.
        foreach (var element in Tree(window))
            Attach(element);
        ((IWindow)window).Created();
        return window;
    });

    /// <summary>The oldest pending dialog, or the next one shown within the timeout.</summary>
    public async Task<PendingDialog> WaitForDialogAsync(TimeSpan timeout)
    {
        var shown = new TaskCompletionSource<PendingDialog>(TaskCreationOptions.RunContinuationsAsynchronously);
        Action<PendingDialog> onShown = d => shown.TrySetResult(d);
        DialogShown += onShown;
        try
        {
            var pending = PendingDialogs.FirstOrDefault();
            if (pending != null)
                return pending;
            if (await Task.WhenAny(shown.Task, Task.Delay(timeout)) != shown.Task)
                throw new TimeoutException($"Nessun dialogo entro {timeout}");
            return await shown.Task;
        }
        finally
        {
            DialogShown -= onShown;
        }
    }

    /// <summary>Checks the condition on the UI thread until it holds or the timeout passes.</summary>
    public async Task<bool> WaitUntilAsync(Func<bool> condition, TimeSpan timeout)
    {
        var end = DateTime.UtcNow + timeout;
        while (!Run(condition))
        {
            if (DateTime.UtcNow >= end)
                return false;
            await Task.Delay(20);
        }

        return true;
    }

    private Task<string> Show(PendingDialog dialog)
    {
        dialog.Answered += d =>
        {
            lock (dialogs)
                dialogs.Remove(d);
        };
        lock (dialogs)
            dialogs.Add(dialog);
        DialogShown?.Invoke(dialog);
        return dialog.Result;
    }

    internal void Terminate() => Terminated?.Invoke();

    private void Attach(Element element)
    {
        // A page put back in the window after leaving it had its handler disconnected: it gets a new one, as on Android.
        if (element is Microsoft.Maui.Controls.Application or Microsoft.Maui.Controls.Window or VisualElement && element.Handler?.VirtualView == null)
            element.Handler = new HeadlessHandler(mauiContext, this);
        if (element is Shell or ShellItem or ShellSection)
        {
            element.PropertyChanged -= OnShellPropertyChanged;
            element.PropertyChanged += OnShellPropertyChanged;
            ShowShellContent(element);
        }
    }

    private void OnShellPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(Shell.CurrentItem))
            ShowShellContent((Element)sender);
    }

    // A ShellContent makes its page only when asked, as Android's shell renderer does when it shows it.
    private static void ShowShellContent(Element element)
    {
        while (element != null && element is not Shell)
            element = element.Parent;
        if (element is Shell { CurrentItem.CurrentItem.CurrentItem: IShellContentController content })
            content.GetOrCreateContent();
    }

    private static IEnumerable<Element> Tree(Element element) =>
        new[] { element }.Concat(((IElementController)element).LogicalChildren.SelectMany(Tree));

    private void Report(Exception exception)
    {
        var handler = UnhandledException;
        if (handler == null)
        {
            Console.Error.WriteLine(exception);
            return;
        }

        try
        {
            handler(exception);
        }
        catch (Exception e)
        {
            Console.Error.WriteLine(e);
        }
    }
}
