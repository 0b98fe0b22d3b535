// Stand-in for the vendor's action sheet popup, written from the app's callers: it asks through the page's action sheet.
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Controls;

public class DXPopupActionSheet : Element
{
    public IList<DXPopupActionButton> ActionButtons { get; } = new List<DXPopupActionButton>();

    /// <summary>
    /// Shows the buttons' texts on the page the user sees, runs the chosen button and returns its text;
    /// null when the sheet is dismissed.
    /// </summary>
    public async Task<string> ShowAsync()
    {
        var texts = ActionButtons.Select(b => b.Text).ToArray();
        var choice = await VisiblePage().DisplayActionSheetAsync(null, null, null, texts);
        var button = ActionButtons.FirstOrDefault(b => b.Text == choice);
        button?.SendClicked();
        return button?.Text;
    }

    static Page VisiblePage()
    {
        var page = Application.Current?.Windows.FirstOrDefault()?.Page;
        if (page?.Navigation.ModalStack.LastOrDefault() is Page modal)
            page = modal;
        return page switch
        {
            Shell shell => shell.CurrentPage,
            NavigationPage navigation => navigation.CurrentPage,
            _ => page
        };
    }
}

public class DXPopupActionButton : Element
{
    public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(DXPopupActionButton));
    public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(DXPopupActionButton));

    public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
    public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }

    public event EventHandler Clicked;

    internal void SendClicked()
    {
        Clicked?.Invoke(this, EventArgs.Empty);
        if (Command?.CanExecute(null) == true)
            Command.Execute(null);
    }
}
