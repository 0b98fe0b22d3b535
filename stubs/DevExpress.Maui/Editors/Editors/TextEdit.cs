// Stand-in for the vendor's text editor, written from the app's callers.
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Editors;

public enum CharacterCasing
{
    Normal,
    Upper,
    Lower
}

// Behaviors written straight inside the element land in its Behaviors list.
[ContentProperty(nameof(Behaviors))]
public class TextEdit : EditBase
{
    public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(TextEdit), null, BindingMode.TwoWay,
        coerceValue: (b, v) => ((TextEdit)b).ApplyCasing((string)v),
        propertyChanged: (b, o, n) => ((TextEdit)b).TextChanged?.Invoke(b, new TextChangedEventArgs((string)o, (string)n)));
    public static readonly BindableProperty CharacterCasingProperty = BindableProperty.Create(nameof(CharacterCasing), typeof(CharacterCasing), typeof(TextEdit), CharacterCasing.Normal);
    public static readonly BindableProperty KeyboardProperty = BindableProperty.Create(nameof(Keyboard), typeof(Keyboard), typeof(TextEdit), Keyboard.Default);

    public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
    public CharacterCasing CharacterCasing { get => (CharacterCasing)GetValue(CharacterCasingProperty); set => SetValue(CharacterCasingProperty, value); }
    public Keyboard Keyboard { get => (Keyboard)GetValue(KeyboardProperty); set => SetValue(KeyboardProperty, value); }

    /// <summary>Start and length of the selected text.</summary>
    public int SelectionStart { get; private set; }
    public int SelectionLength { get; private set; }

    public event EventHandler<TextChangedEventArgs> TextChanged;

    public void SelectAll()
    {
        SelectionStart = 0;
        SelectionLength = Text?.Length ?? 0;
    }

    string ApplyCasing(string text) => CharacterCasing switch
    {
        CharacterCasing.Upper => text?.ToUpper(),
        CharacterCasing.Lower => text?.ToLower(),
        _ => text
    };
}
