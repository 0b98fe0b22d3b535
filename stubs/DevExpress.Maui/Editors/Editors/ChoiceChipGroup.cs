// Stand-in for the vendor's single-choice chip group, written from the app's callers.
using System.Collections.ObjectModel;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Editors;

public enum BoxMode
{
    Plain,
    Filled,
    Outlined
}

// SelectedIndex and SelectedItem follow each other; the chosen chip has IsSelected set.
[ContentProperty(nameof(Chips))]
public class ChoiceChipGroup : View
{
    public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create(nameof(SelectedIndex), typeof(int), typeof(ChoiceChipGroup), -1, BindingMode.TwoWay,
        propertyChanged: (b, o, n) => ((ChoiceChipGroup)b).Sync(g => g.SelectedItem = g.ChipAt((int)n)));
    public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(ChoiceChipGroup), null, BindingMode.TwoWay,
        propertyChanged: (b, o, n) => ((ChoiceChipGroup)b).Sync(g => g.SelectedIndex = g.Chips.IndexOf(n as Chip)));
    public static readonly BindableProperty ChipBackgroundColorProperty = BindableProperty.Create(nameof(ChipBackgroundColor), typeof(Color), typeof(ChoiceChipGroup));
    public static readonly BindableProperty ChipSelectedBackgroundColorProperty = BindableProperty.Create(nameof(ChipSelectedBackgroundColor), typeof(Color), typeof(ChoiceChipGroup));
    public static readonly BindableProperty ChipTextColorProperty = BindableProperty.Create(nameof(ChipTextColor), typeof(Color), typeof(ChoiceChipGroup));
    public static readonly BindableProperty ChipSelectedTextColorProperty = BindableProperty.Create(nameof(ChipSelectedTextColor), typeof(Color), typeof(ChoiceChipGroup));
    public static readonly BindableProperty ChipFontSizeProperty = BindableProperty.Create(nameof(ChipFontSize), typeof(double), typeof(ChoiceChipGroup), 14d);
    public static readonly BindableProperty ChipFontAttributesProperty = BindableProperty.Create(nameof(ChipFontAttributes), typeof(FontAttributes), typeof(ChoiceChipGroup), FontAttributes.None);
    public static readonly BindableProperty BoxModeProperty = BindableProperty.Create(nameof(BoxMode), typeof(BoxMode), typeof(ChoiceChipGroup), BoxMode.Filled);
    public static readonly BindableProperty IsMultilineProperty = BindableProperty.Create(nameof(IsMultiline), typeof(bool), typeof(ChoiceChipGroup), true);

    bool syncing;

    public ChoiceChipGroup()
    {
        // An index set before the chips were added applies once they are.
        Chips.CollectionChanged += (s, e) => Sync(g => g.SelectedItem = g.ChipAt(g.SelectedIndex));
    }

    /// <summary>
    /// Chips are only added by hand in this stub; the vendor's group can also build them from
    /// ItemsSource and DisplayMember, which it lacks.
    /// </summary>
    public ObservableCollection<Chip> Chips { get; } = new();

    public int SelectedIndex { get => (int)GetValue(SelectedIndexProperty); set => SetValue(SelectedIndexProperty, value); }
    public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
    public Color ChipBackgroundColor { get => (Color)GetValue(ChipBackgroundColorProperty); set => SetValue(ChipBackgroundColorProperty, value); }
    public Color ChipSelectedBackgroundColor { get => (Color)GetValue(ChipSelectedBackgroundColorProperty); set => SetValue(ChipSelectedBackgroundColorProperty, value); }
    public Color ChipTextColor { get => (Color)GetValue(ChipTextColorProperty); set => SetValue(ChipTextColorProperty, value); }
    public Color ChipSelectedTextColor { get => (Color)GetValue(ChipSelectedTextColorProperty); set => SetValue(ChipSelectedTextColorProperty, value); }
    public double ChipFontSize { get => (double)GetValue(ChipFontSizeProperty); set => SetValue(ChipFontSizeProperty, value); }
    public FontAttributes ChipFontAttributes { get => (FontAttributes)GetValue(ChipFontAttributesProperty); set => SetValue(ChipFontAttributesProperty, value); }
    public BoxMode BoxMode { get => (BoxMode)GetValue(BoxModeProperty); set => SetValue(BoxModeProperty, value); }
    public bool IsMultiline { get => (bool)GetValue(IsMultilineProperty); set => SetValue(IsMultilineProperty, value); }

    Chip ChipAt(int index) => index >= 0 && index < Chips.Count ? Chips[index] : null;

    void Sync(Action<ChoiceChipGroup> update)
    {
        if (syncing)
            return;
        syncing = true;
        update(this);
        foreach (var chip in Chips)
            chip.IsSelected = chip == SelectedItem;
        syncing = false;
    }
}

public class Chip : View
{
    public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(Chip));
    public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create(nameof(IsSelected), typeof(bool), typeof(Chip), false);

    public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
    public bool IsSelected { get => (bool)GetValue(IsSelectedProperty); set => SetValue(IsSelectedProperty, value); }
}
