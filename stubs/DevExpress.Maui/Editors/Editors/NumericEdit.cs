// Stand-in for the vendor's numeric editor, written from the app's callers.
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Editors;

public class NumericEdit : EditBase
{
    // A value set is kept at or above MinValue and rounded to MaxDecimalDigitCount digits (-1: no limit).
    public static readonly BindableProperty ValueProperty = BindableProperty.Create(nameof(Value), typeof(decimal?), typeof(NumericEdit), null, BindingMode.TwoWay,
        coerceValue: (b, v) => ((NumericEdit)b).Coerce((decimal?)v));
    public static readonly BindableProperty MinValueProperty = BindableProperty.Create(nameof(MinValue), typeof(decimal?), typeof(NumericEdit));
    public static readonly BindableProperty MaxDecimalDigitCountProperty = BindableProperty.Create(nameof(MaxDecimalDigitCount), typeof(int), typeof(NumericEdit), -1);
    public static readonly BindableProperty DisplayFormatProperty = BindableProperty.Create(nameof(DisplayFormat), typeof(string), typeof(NumericEdit));
    public static readonly BindableProperty SelectValueOnFocusProperty = BindableProperty.Create(nameof(SelectValueOnFocus), typeof(bool), typeof(NumericEdit), false);

    public decimal? Value { get => (decimal?)GetValue(ValueProperty); set => SetValue(ValueProperty, value); }
    public decimal? MinValue { get => (decimal?)GetValue(MinValueProperty); set => SetValue(MinValueProperty, value); }
    public int MaxDecimalDigitCount { get => (int)GetValue(MaxDecimalDigitCountProperty); set => SetValue(MaxDecimalDigitCountProperty, value); }
    public string DisplayFormat { get => (string)GetValue(DisplayFormatProperty); set => SetValue(DisplayFormatProperty, value); }
    public bool SelectValueOnFocus { get => (bool)GetValue(SelectValueOnFocusProperty); set => SetValue(SelectValueOnFocusProperty, value); }

    decimal? Coerce(decimal? value)
    {
        if (value is not decimal v)
            return null;
        if (MinValue is decimal min && v < min)
            v = min;
        return MaxDecimalDigitCount >= 0 ? Math.Round(v, MaxDecimalDigitCount) : v;
    }
}
