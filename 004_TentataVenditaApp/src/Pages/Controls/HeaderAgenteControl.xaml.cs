/*
 * A header view that shows the current agent, the configured printers, the page title and
 * subtitle, today's date and the app version. Each bindable property's change callback writes
 * straight into the named labels, so the header updates whenever a bound value changes. The info
 * button resolves a HeaderInfoStatus page from a service provider and pushes it onto the
 * navigation stack.
 */
using TentataVenditaApp.Domains.Agente;
using TentataVenditaApp.Domains.Settings;

namespace TentataVenditaApp.Pages.Controls;

public partial class HeaderAgenteControl : ContentView
{
    /// <summary>
    /// Only the injecting constructor sets this; instances built through the parameterless
    /// constructor leave it null.
    /// </summary>
    private IServiceProvider _serviceProvider;

    public static readonly BindableProperty AgenteProperty =
        BindableProperty.Create(nameof(Agente), typeof(Agente), typeof(HeaderAgenteControl), null, BindingMode.OneWay,
        propertyChanged: (bindable, oldValue, newValue) =>
        {
            var control = (HeaderAgenteControl)bindable;
            var data = newValue as Agente;
            // A null agent returns early, so the button and date label keep whatever the previous
            // agent put there.
            if (data == null)
                return;

            control.btnInfo.Content = data.AgeCod.ToString();
            // For example, a HeadDataGiro of 5 March 2024 shows as "Data Giro: 05/03/2024".
            control.LblDataGiro.Text = $"Data Giro: {data.HeadDataGiro.ToString("dd/MM/yyyy")}";
        });

    public Agente Agente
    {
        get => GetValue(AgenteProperty) as Agente;
        set => SetValue(AgenteProperty, value);
    }

    public static readonly BindableProperty SettingsProperty =
        BindableProperty.Create(nameof(Settings), typeof(Setting), typeof(HeaderAgenteControl), null, BindingMode.OneWay,
        propertyChanged: (bindable, oldValue, newValue) =>
        {
            var control = (HeaderAgenteControl)bindable;
            var data = newValue as Setting;

            // A missing Setting and a blank printer name both count as unconfigured and show the
            // warning in red; otherwise the name is shown in dark green.
            if (data == null || string.IsNullOrWhiteSpace(data.PrinterName))
            {
                control.LblPrintName.Text = "Stampante non configurata";
                control.LblPrintName.TextColor = Color.FromArgb("#FF0000");
            }
            else
            {
                control.LblPrintName.Text = $"Stampante: {data.PrinterName}";
                control.LblPrintName.TextColor = Color.FromArgb("#006400");
            }

            // The secondary printer is checked on its own, so one printer can show as configured
            // while the other shows the red warning.
            if (data == null || string.IsNullOrWhiteSpace(data.PrinterNameSecondary))
            {
                control.LblPrintNameSecondary.Text = "Stampante secondaria non configurata";
                control.LblPrintNameSecondary.TextColor = Color.FromArgb("#FF0000");
            }
            else
            {
                control.LblPrintNameSecondary.Text = $"Stampante secondaria: {data.PrinterNameSecondary}";
                control.LblPrintNameSecondary.TextColor = Color.FromArgb("#006400");
            }

            // With no Setting, the test-environment marker is hidden.
            control.LblTestEnvironment.IsVisible = data?.IsTestEnvironment ?? false;
        });

    public Setting Settings
    {
        get => GetValue(SettingsProperty) as Setting;
        set => SetValue(SettingsProperty, value);
    }

    public static readonly BindableProperty TitleProperty =
        BindableProperty.Create(nameof(Title), typeof(string), typeof(HeaderAgenteControl), null, BindingMode.OneWay,
        propertyChanged: (bindable, oldValue, newValue) =>
        {
            var control = (HeaderAgenteControl)bindable;
            var text = newValue as string;
            // A null title clears the label rather than keeping the old text.
            control.lblTitle.Text = text;
        });

    public string Title
    {
        get => GetValue(TitleProperty) as string;
        set => SetValue(TitleProperty, value);
    }

    public static readonly BindableProperty SubtitleProperty =
        BindableProperty.Create(nameof(Subtitle), typeof(string), typeof(HeaderAgenteControl), null, BindingMode.OneWay,
        propertyChanged: (bindable, oldValue, newValue) =>
        {
            var control = (HeaderAgenteControl)bindable;
            var text = newValue as string;
            control.lblSubtitle.Text = text;
        });

    public string Subtitle
    {
        get => GetValue(SubtitleProperty) as string;
        set => SetValue(SubtitleProperty, value);
    }

    public static readonly BindableProperty ShowPrinterSecondaryProperty =
        BindableProperty.Create(nameof(ShowPrinterSecondary), typeof(bool), typeof(HeaderAgenteControl), null, BindingMode.OneWay,
        propertyChanged: (bindable, oldValue, newValue) =>
        {
            var control = (HeaderAgenteControl)bindable;
            var visible = (bool)newValue;
            // Only visibility is toggled here; the secondary label's text is still kept up to date
            // by the Settings callback.
            control.LblPrintNameSecondary.IsVisible = visible;
        });

    public bool ShowPrinterSecondary
    {
        get => (bool)GetValue(ShowPrinterSecondaryProperty);
        set => SetValue(ShowPrinterSecondaryProperty, value);
    }

    public HeaderAgenteControl()
	{
		InitializeComponent();
        // The date is taken once at construction and does not roll over while the control stays
        // alive.
        lblDayNow.Text = DateTime.Now.ToString("dd/MM/yyyy");
        lblVersion.Text = "Versione: " + AppInfo.Current.VersionString;

        // The change callback does not run for the default value, so the initial visibility is
        // copied here.
        LblPrintNameSecondary.IsVisible = ShowPrinterSecondary;
    }

    /// <summary>
    /// Chaining to this() makes sure the XAML and labels are initialised before the provider is
    /// stored.
    /// </summary>
    public HeaderAgenteControl(IServiceProvider serviceProvider) : this()
    {
        _serviceProvider = serviceProvider;
    }

    private async void btnInfo_Clicked(object sender, EventArgs e)
    {
        // The handler's services exist only once the control is attached to a handler; if neither
        // source is available, the click does nothing.
        var svc = _serviceProvider ?? Handler?.MauiContext?.Services;
        if (svc != null)
        {
            // GetRequiredService throws if HeaderInfoStatus is not registered, and inside an async
            // void handler that exception is not caught here.
            var infoPage = svc.GetRequiredService<HeaderInfoStatus>();
            await Navigation.PushAsync(infoPage);
        }
    }
}
