// Stand-in for the vendor's button, written from the app's callers.
using System.Windows.Input;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Controls;

// Like a MAUI Button, it is enabled only while its Command can execute.
public class DXButton : View
{
    /// <summary>
    /// This stub keeps only content, text styling, shape, padding and command; the vendor's button
    /// also has icon settings such as Icon and IconPlacement.
    /// </summary>
    public static readonly BindableProperty ContentProperty = BindableProperty.Create(nameof(Content), typeof(object), typeof(DXButton));
    public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(DXButton),
        propertyChanged: (b, o, n) => ((DXButton)b).OnCommandChanged((ICommand)o, (ICommand)n));
    public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(nameof(FontSize), typeof(double), typeof(DXButton), 14d);
    public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(DXButton));
    public static readonly BindableProperty TextHorizontalAlignmentProperty = BindableProperty.Create(nameof(TextHorizontalAlignment), typeof(TextAlignment), typeof(DXButton), TextAlignment.Center);
    public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(nameof(CornerRadius), typeof(CornerRadius), typeof(DXButton));
    public static readonly BindableProperty PaddingProperty = BindableProperty.Create(nameof(Padding), typeof(Thickness), typeof(DXButton));

    public object Content { get => GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
    public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
    public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
    public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
    public TextAlignment TextHorizontalAlignment { get => (TextAlignment)GetValue(TextHorizontalAlignmentProperty); set => SetValue(TextHorizontalAlignmentProperty, value); }
    public CornerRadius CornerRadius { get => (CornerRadius)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }
    public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }

    public event EventHandler Clicked;

    protected override bool IsEnabledCore => base.IsEnabledCore && (Command?.CanExecute(null) ?? true);

    /// <summary>Host: taps the button (Clicked, then Command) when it is enabled.</summary>
    public void SendClicked()
    {
        if (!IsEnabled)
            return;
        Clicked?.Invoke(this, EventArgs.Empty);
        if (Command?.CanExecute(null) == true)
            Command.Execute(null);
    }

    void OnCommandChanged(ICommand oldCommand, ICommand newCommand)
    {
        if (oldCommand != null)
            oldCommand.CanExecuteChanged -= OnCanExecuteChanged;
        if (newCommand != null)
            newCommand.CanExecuteChanged += OnCanExecuteChanged;
        RefreshIsEnabledProperty();
    }

    void OnCanExecuteChanged(object sender, EventArgs e) => RefreshIsEnabledProperty();
}
