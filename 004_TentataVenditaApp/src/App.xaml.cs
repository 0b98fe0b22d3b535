using TentataVenditaApp.Pages;

namespace TentataVenditaApp;

/// <summary>
/// The window holds a Shell with a single content, MainPage from DI; pages and view models
/// navigate and alert through Shell.Current.
/// </summary>
public partial class App : Application
{
    private readonly IServiceProvider _serviceProvider;

    public App(IServiceProvider serviceProvider)
    {
        InitializeComponent();
        _serviceProvider = serviceProvider;
    }

    protected override Window CreateWindow(IActivationState activationState)
    {
        var shell = new Shell();
        shell.Items.Add(new ShellContent
        {
            ContentTemplate = new DataTemplate(() => _serviceProvider.GetRequiredService<MainPage>())
        });

        return new Window(shell);
    }
}
