// Stands in for MAUI's Android handlers of the application, the window and the views: nothing is drawn.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Handlers;

namespace Maui.Android.Headless;

/// <summary>
/// A handler that draws nothing. It gives its element a MauiContext (so dialogs and views find the
/// platform's services), ends every stack navigation at once, as a platform does when the transition is
/// over, moves the focus between the views of a page and tells the platform when the app quits.
/// </summary>
internal sealed class HeadlessHandler : IViewHandler
{
    private readonly HeadlessPlatform platform;

    public HeadlessHandler(IMauiContext mauiContext, HeadlessPlatform platform)
    {
        MauiContext = mauiContext;
        this.platform = platform;
    }

    public IMauiContext MauiContext { get; private set; }

    public IElement VirtualView { get; private set; }

    IView IViewHandler.VirtualView => VirtualView as IView;

    public object PlatformView => null;

    public bool HasContainer { get; set; }

    public object ContainerView => null;

    public void SetMauiContext(IMauiContext mauiContext) => MauiContext = mauiContext;

    public void SetVirtualView(IElement view) => VirtualView = view;

    public void UpdateValue(string property)
    {
    }

    public void Invoke(string command, object args = null)
    {
        if (command == nameof(IStackNavigation.RequestNavigation) && VirtualView is IStackNavigation stack &&
            args is NavigationRequest request)
            stack.NavigationFinished(request.NavigationStack);
        else if (command == nameof(IView.Focus) && VirtualView is VisualElement view && args is FocusRequest focus)
        {
            // MAUI's own mapping first: a FocusChangeRequested subscriber answers the request in the platform's stead.
            ViewHandler.ViewCommandMapper.Invoke(this, view, command, args);
            if (focus.TrySetResult(view.IsEnabled) && view.IsEnabled)
                Focus(view);
        }
        else if (command == nameof(IView.Unfocus) && VirtualView is IView unfocused)
            unfocused.IsFocused = false;
        // Application.Quit sends ApplicationHandler's TerminateCommandKey, which is not public.
        else if (command == "Terminate" && VirtualView is IApplication)
            platform.Terminate();
    }

    // As on Android, a page has one focused view: the one that had the focus loses it first (Unfocused, then Focused).
    private static void Focus(VisualElement view)
    {
        Element page = view;
        while (page is not null and not Page)
            page = page.Parent;
        foreach (var other in (page ?? view).GetVisualTreeDescendants().OfType<VisualElement>().Where(e => e.IsFocused && e != view))
            ((IView)other).IsFocused = false;
        ((IView)view).IsFocused = true;
    }

    public void DisconnectHandler() => VirtualView = null;

    public Size GetDesiredSize(double widthConstraint, double heightConstraint) => Size.Zero;

    public void PlatformArrange(Rect frame)
    {
    }
}

/// <summary>
/// The app's services as the handlers' MauiContext sees them, plus the platform's alert, prompt and
/// action sheet, which MAUI looks up by key.
/// </summary>
internal sealed class HeadlessServices : IServiceProvider, IKeyedServiceProvider
{
    private const string DisplayAlert = "Microsoft.Maui.Controls.DisplayAlert";
    private const string DisplayPrompt = "Microsoft.Maui.Controls.DisplayPrompt";
    private const string DisplayActionSheet = "Microsoft.Maui.Controls.DisplayActionSheet";

    private readonly IServiceProvider services;
    private readonly Func<Page, AlertArguments, Task<bool>> alert;
    private readonly Func<Page, PromptArguments, Task<string>> prompt;
    private readonly Func<Page, ActionSheetArguments, Task<string>> actionSheet;

    public HeadlessServices(IServiceProvider services, Func<PendingDialog, Task<string>> show)
    {
        this.services = services;
        alert = async (_, a) =>
        {
            var answer = await show(new PendingDialog(DialogKind.Alert, a.Title, a.Message, a.Accept, a.Cancel, null, null));
            return answer == "true" || (answer != "false" && answer == a.Accept);
        };
        prompt = (_, a) => show(new PendingDialog(DialogKind.Prompt, a.Title, a.Message, a.Accept, a.Cancel, null, null));
        actionSheet = (_, a) => show(new PendingDialog(DialogKind.ActionSheet, a.Title, null, null, a.Cancel, a.Destruction,
            a.Buttons?.ToList()));
    }

    public object GetService(Type serviceType) => services.GetService(serviceType);

    public object GetKeyedService(Type serviceType, object serviceKey) => serviceKey switch
    {
        DisplayAlert when serviceType == alert.GetType() => alert,
        DisplayPrompt when serviceType == prompt.GetType() => prompt,
        DisplayActionSheet when serviceType == actionSheet.GetType() => actionSheet,
        _ => (services as IKeyedServiceProvider)?.GetKeyedService(serviceType, serviceKey)
    };

    public object GetRequiredKeyedService(Type serviceType, object serviceKey) =>
        GetKeyedService(serviceType, serviceKey) ??
        throw new InvalidOperationException($"Nessun servizio {serviceType} con chiave {serviceKey}");
}
