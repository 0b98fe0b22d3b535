// Plays the Android device for the app: creates MainApplication and MainActivity as Android does, shows the
// current page as text and reads commands from standard input (typed, or fed from a file). Nothing here is
// specific to one page. Data folder: TV_DATA_DIR (default: TentataVendita under the user's local data folder).
using System.Globalization;
using System.Text;
using Android.Runtime;
using CommunityToolkit.Maui.Alerts;
using DevExpress.Maui.Controls;
using DevExpress.Maui.DataGrid;
using DevExpress.Maui.Editors;
using Maui.Android.Headless;
using TentataVenditaApp;

var dataDir = Environment.GetEnvironmentVariable("TV_DATA_DIR") ??
              Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TentataVendita");
var platform = HeadlessPlatform.Start(dataDir);
platform.DialogShown += d => Console.WriteLine(Dialog(d));
platform.UnhandledException += e => Console.WriteLine($"!! {e.GetType().Name}: {e.Message}");
Toast.Shown += t => Console.WriteLine($"[toast] {t.Text}");
Console.WriteLine($"Dati dell'app: {dataDir}");

// Android: the application object first, then the launcher activity, both on the main thread.
platform.Run(() =>
{
    var application = new MainApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
    application.OnCreate();
    new MainActivity().PerformCreate(null);
});
var shown = await Settle("");
Console.WriteLine(shown);

while (Console.ReadLine() is { } line)
{
    line = line.Trim();
    if (line.Length == 0 || line.StartsWith('#'))
        continue;
    Console.WriteLine($"> {line}");
    if (line is "quit" or "exit")
        break;
    // What a command needs (a dialog to answer, a button to tap) may still be on its way: it waits for it.
    var until = DateTime.UtcNow.AddSeconds(30);
    try
    {
        while (true)
        {
            try
            {
                platform.Run(() => Execute(line));
                break;
            }
            catch (KeyNotFoundException) when (DateTime.UtcNow < until)
            {
                await Task.Delay(100);
            }
        }
    }
    catch (Exception e)
    {
        Console.WriteLine($"?? {e.Message}");
        continue;
    }

    var now = await Settle(shown);
    if (now != shown || line == "show")
        Console.WriteLine(now);
    shown = now;
}

return 0;

// Waits until the screen stops changing (the app's handlers are async), or a dialog waits for an answer.
async Task<string> Settle(string before)
{
    var last = before;
    var stable = 0;
    for (var i = 0; i < 150 && stable < 8; i++)
    {
        await Task.Delay(40);
        var now = platform.Run(Render);
        stable = now == last ? stable + 1 : 0;
        last = now;
    }

    return last;
}

void Execute(string line)
{
    var parts = line.Split(' ', 2);
    var arg = parts.Length > 1 ? parts[1].Trim() : "";
    switch (parts[0])
    {
        case "show":
            break;
        case "tap":
            Tap(Find<View>(arg, v => v is Button or DXButton));
            break;
        case "type":
            var (field, text) = Split(arg);
            Type(Find<View>(field, IsField), text);
            break;
        case "enter":
            Enter(Find<View>(arg, IsField));
            break;
        case "row":
            var row = arg.Split(' ').ToList();
            var n = row.FindIndex(t => int.TryParse(t, out _));
            Grid(n > 0 ? row[0] : null).SendTap(int.Parse(row[n]), n + 1 < row.Count ? row[n + 1] : null);
            break;
        case "edit":
            var cell = arg.Split(' ', 4);
            if (!Grid(cell[0]).SendCellEdit(int.Parse(cell[1]), cell[2], cell[3]))
                Console.WriteLine("?? modifica rifiutata");
            break;
        case "answer":
            var dialog = platform.PendingDialogs.FirstOrDefault() ?? throw new KeyNotFoundException("nessun dialogo aperto");
            dialog.Answer(arg.Length == 0 ? null : arg);
            break;
        case "back":
            ((IWindow)platform.Window).BackButtonClicked();
            break;
        default:
            throw new InvalidOperationException(
                "comandi: show | tap BOTTONE | type CAMPO TESTO | enter CAMPO | row [GRIGLIA] N [CAMPO] | edit GRIGLIA N CAMPO VALORE | answer TESTO | back | quit");
    }
}

static (string, string) Split(string arg)
{
    var parts = arg.Split(' ', 2);
    return (parts[0], parts.Length > 1 ? parts[1] : "");
}

static bool IsField(View view) => view is InputView or TextEdit or NumericEdit or DateEdit or DatePicker or Switch or CheckBox or ChoiceChipGroup;

static void Tap(View view)
{
    if (view is Button button)
        button.SendClicked();
    else
        ((DXButton)view).SendClicked();
}

static void Type(View view, string text)
{
    var date = () => DateTime.ParseExact(text, "dd/MM/yyyy", CultureInfo.InvariantCulture);
    switch (view)
    {
        case InputView input: input.Text = text; break;
        case TextEdit edit: edit.Text = text; break;
        case NumericEdit numeric: numeric.Value = text.Length == 0 ? null : decimal.Parse(text, CultureInfo.InvariantCulture); break;
        case DateEdit dateEdit: dateEdit.Date = date(); break;
        case DatePicker picker: picker.Date = date(); break;
        case Switch toggle: toggle.IsToggled = bool.Parse(text); break;
        case CheckBox check: check.IsChecked = bool.Parse(text); break;
        case ChoiceChipGroup chips: chips.SelectedIndex = int.Parse(text); break;
    }
}

static void Enter(View view)
{
    switch (view)
    {
        case Entry entry: entry.SendCompleted(); break;
        case TextEdit edit: edit.SendCompleted(); break;
        case NumericEdit numeric: numeric.SendCompleted(); break;
        case DateEdit dateEdit: dateEdit.SendCompleted(); break;
    }
}

DataGridView Grid(string name) => Find<DataGridView>(name ?? "", _ => true);

// By x:Name, else by the caption the user sees; only what is visible on the current page.
T Find<T>(string key, Func<T, bool> kind) where T : View
{
    var candidates = Visible(platform.CurrentPage).OfType<T>().Where(kind).ToList();
    return candidates.FirstOrDefault(v => key.Length == 0 || string.Equals(v.StyleId, key, StringComparison.OrdinalIgnoreCase)) ??
           candidates.FirstOrDefault(v => string.Equals(Caption(v)?.Trim(), key, StringComparison.OrdinalIgnoreCase)) ??
           throw new KeyNotFoundException($"'{key}' non trovato sulla pagina");
}

static string Caption(View view) => view switch
{
    Button button => button.Text,
    DXButton dx => dx.Content as string,
    _ => null
};

static IEnumerable<Element> Visible(Element element)
{
    if (element is VisualElement { IsVisible: false })
        yield break;
    yield return element;
    foreach (var child in ((IVisualTreeElement)element).GetVisualChildren().OfType<Element>())
    foreach (var descendant in Visible(child))
        yield return descendant;
}

string Render()
{
    var page = platform.CurrentPage;
    var text = new StringBuilder($"=== {page?.GetType().Name} {page?.Title}\n");
    foreach (var element in page == null ? [] : Visible(page).Skip(1))
    {
        var name = string.IsNullOrEmpty(element.StyleId) ? "" : $"{element.StyleId}: ";
        var line = element switch
        {
            Label label when !string.IsNullOrWhiteSpace(label.Text) => $"  {label.Text}",
            Button button => $"  [{button.Text}]{Disabled(button)}",
            DXButton dx => $"  [{dx.Content}]{Disabled(dx)}",
            Entry entry => $"  {name}\"{entry.Text}\" ({entry.Placeholder})",
            Editor editor => $"  {name}\"{editor.Text}\"",
            TextEdit edit => $"  {name}\"{edit.Text}\" ({edit.LabelText})",
            NumericEdit numeric => $"  {name}{numeric.Value} ({numeric.LabelText})",
            DateEdit dateEdit => $"  {name}{dateEdit.Date:dd/MM/yyyy} ({dateEdit.LabelText})",
            DatePicker picker => $"  {name}{picker.Date:dd/MM/yyyy}",
            Switch toggle => $"  {name}{(toggle.IsToggled ? "SI" : "NO")}",
            CheckBox check => $"  {name}{(check.IsChecked ? "[x]" : "[ ]")}",
            ChoiceChipGroup chips => $"  {name}scelta {chips.SelectedIndex}",
            DataGridView grid => GridText(grid, name),
            _ => null
        };
        if (line != null)
            text.AppendLine(line);
    }

    return text.ToString();
}

static string Disabled(View view) => view.IsEnabled ? "" : " (disabilitato)";

static string GridText(DataGridView grid, string name)
{
    var columns = grid.Columns.Where(c => !string.IsNullOrEmpty(c.FieldName)).ToList();
    var text = new StringBuilder($"  {name}griglia: {string.Join(" | ", columns.Select(c => c.Caption ?? c.FieldName))}");
    for (var row = 0; row < grid.VisibleRowCount; row++)
        text.Append($"\n   {row}{(Equals(grid.SelectedItem, grid.GetRowItem(row)) ? "*" : " ")} " +
                    string.Join(" | ", columns.Select(c => Format(grid.GetCellValue(row, c.FieldName)))));
    return text.ToString();
}

static string Format(object value) => value switch
{
    DateTime date => date.ToString("dd/MM/yyyy"),
    decimal number => number.ToString("0.##", CultureInfo.InvariantCulture),
    _ => value?.ToString()
};

static string Dialog(PendingDialog dialog) =>
    $"<< {dialog.Kind}: {dialog.Title} - {dialog.Message} " +
    $"[{string.Join(" / ", new[] { dialog.Accept, dialog.Destruction }.Concat(dialog.Buttons ?? []).Append(dialog.Cancel).Where(b => !string.IsNullOrEmpty(b)))}]";
