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
// Application.Quit: Android finishes the activity and the app's process ends; the next start opens the data left.
platform.Terminated += () =>
{
    Console.WriteLine("=== L'app si è chiusa");
    Environment.Exit(0);
};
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
                // A field tapped into first takes the focus; the app answers that before the keys come.
                var then = platform.Run(() => Execute(line));
                if (then != null)
                {
                    await Settle(shown);
                    platform.Run(then);
                }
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

// Waits until the screen stops changing (the app's handlers are async) for longer than the app waits before it
// changes it (the search pages load the chosen row 500 ms after they close), or a dialog waits for an answer.
async Task<string> Settle(string before)
{
    var last = before;
    var stable = 0;
    for (var i = 0; i < 250 && stable < 20; i++)
    {
        await Task.Delay(40);
        var now = platform.Run(Render);
        stable = now == last ? stable + 1 : 0;
        last = now;
    }

    return last;
}

// Runs the command; for a field not yet focused it taps into it and returns the rest, to run once the app has answered.
Action Execute(string line)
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
            var (field, text) = FindField(arg);
            return TapInto(field, () => Type(field, text.Replace("\\n", "\n")));
        case "enter":
            var entered = Find<View>(arg, IsField);
            return TapInto(entered, () => Enter(entered));
        case "row":
            var row = arg.Split(' ').ToList();
            var n = row.FindIndex(t => int.TryParse(t, out _));
            Grid(n > 0 ? row[0] : null).SendTap(int.Parse(row[n]), n + 1 < row.Count ? row[n + 1] : null);
            break;
        case "edit":
            var cell = arg.Split(' ', 4);
            var grid = Grid(cell[0]);
            // A number is typed with a decimal point, whatever the device's culture.
            object value = grid.Columns.FirstOrDefault(c => c.FieldName == cell[2]) is NumberColumn &&
                           decimal.TryParse(cell[3], NumberStyles.Number, CultureInfo.InvariantCulture, out var number) ? number : cell[3];
            if (!grid.SendCellEdit(int.Parse(cell[1]), cell[2], value))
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

    return null;
}

// The field's name or caption may have spaces: the longest start of the words that names a field, the rest is the text.
(View, string) FindField(string arg)
{
    var words = arg.Split(' ');
    for (var n = words.Length; n > 1; n--)
        if (FindOrNull<View>(string.Join(' ', words[..n]), IsField) is { } field)
            return (field, string.Join(' ', words[n..]));
    return (Find<View>(words[0], IsField), string.Join(' ', words[1..]));
}

// A tap into a text field gives it the focus (the field that had it loses it: Unfocused, then Focused).
static Action TapInto(View view, Action keys)
{
    if (view is not (InputView or EditBase) || view.IsFocused || !view.Focus())
    {
        keys();
        return null;
    }

    return keys;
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

// By x:Name, else by the caption the user sees (a button's text, a field's label); only what is visible on the current page.
T Find<T>(string key, Func<T, bool> kind) where T : View =>
    FindOrNull(key, kind) ?? throw new KeyNotFoundException($"'{key}' non trovato sulla pagina");

T FindOrNull<T>(string key, Func<T, bool> kind) where T : View
{
    var candidates = Visible(platform.CurrentPage).OfType<T>().Where(kind).ToList();
    return candidates.FirstOrDefault(v => key.Length == 0 || string.Equals(v.StyleId, key, StringComparison.OrdinalIgnoreCase)) ??
           candidates.FirstOrDefault(v => string.Equals(Caption(v)?.Trim(), key, StringComparison.OrdinalIgnoreCase));
}

static string Caption(View view) => view switch
{
    Button button => button.Text,
    DXButton dx => dx.Content as string,
    EditBase edit => edit.LabelText,
    InputView input => input.Placeholder,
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
            Image image => $"  {name}{ImageText(image)}",
            Entry entry => $"  {name}\"{entry.Text}\" ({entry.Placeholder}){Focus(entry)}",
            Editor editor => $"  {name}\"{editor.Text?.Replace("\n", "\\n")}\"{Focus(editor)}",
            TextEdit edit => $"  {name}\"{edit.Text}\" ({edit.LabelText}){Focus(edit)}{Error(edit)}",
            NumericEdit numeric => $"  {name}{numeric.Value} ({numeric.LabelText}){Focus(numeric)}{Error(numeric)}",
            DateEdit dateEdit => $"  {name}{dateEdit.Date:dd/MM/yyyy} ({dateEdit.LabelText}){Focus(dateEdit)}{Error(dateEdit)}",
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

static string Focus(View view) => view.IsFocused ? " (focus)" : "";

// The message an editor shows under itself when the app marks it in error.
static string Error(EditBase edit) => edit.HasError && !string.IsNullOrEmpty(edit.ErrorText) ? $" !! {edit.ErrorText}" : "";

static string ImageText(Image image) => $"<{(image.Source as FileImageSource)?.File ?? "immagine"}>";

static string GridText(DataGridView grid, string name)
{
    var columns = grid.Columns.Where(c => !string.IsNullOrEmpty(c.FieldName) || c is TemplateColumn).ToList();
    var text = new StringBuilder($"  {name}griglia: {string.Join(" | ", columns.Select(c => c.Caption ?? c.FieldName))}");
    for (var row = 0; row < grid.VisibleRowCount; row++)
        text.Append($"\n   {row}{(Equals(grid.SelectedItem, grid.GetRowItem(row)) ? "*" : " ")} " +
                    string.Join(" | ", columns.Select(c => CellText(grid, row, c))));
    foreach (var summary in grid.TotalSummaries)
        text.Append($"\n   {summary.DisplayText}");
    return text.ToString();
}

// A template column shows what its template draws for the row: texts, check boxes, images.
static string CellText(DataGridView grid, int row, GridColumn column)
{
    if (column is not TemplateColumn template)
        return Format(grid.GetCellValue(row, column.FieldName));
    var cell = template.CreateCellView(grid.GetRowItem(row), row);
    return cell == null ? "" : string.Join(" ", Visible(cell).Select(e => e switch
    {
        Label label => label.Text,
        CheckBox check => check.IsChecked ? "[x]" : "[ ]",
        Image image => ImageText(image),
        _ => null
    }).Where(t => !string.IsNullOrEmpty(t)));
}

static string Format(object value) => value switch
{
    DateTime date => date.ToString("dd/MM/yyyy"),
    decimal number => number.ToString("0.##"),
    _ => value?.ToString()
};

static string Dialog(PendingDialog dialog) =>
    $"<< {dialog.Kind}: {dialog.Title} - {dialog.Message} " +
    $"[{string.Join(" / ", new[] { dialog.Accept, dialog.Destruction }.Concat(dialog.Buttons ?? []).Append(dialog.Cancel).Where(b => !string.IsNullOrEmpty(b)))}]";
