// Stand-in for the vendor's date editor, written from the app's callers.
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Editors;

public class DateEdit : EditBase
{
    // A date set before MinDate is moved up to MinDate.
    public static readonly BindableProperty DateProperty = BindableProperty.Create(nameof(Date), typeof(DateTime?), typeof(DateEdit), null, BindingMode.TwoWay,
        coerceValue: (b, v) => v is DateTime d && d < ((DateEdit)b).MinDate ? ((DateEdit)b).MinDate : v);
    public static readonly BindableProperty MinDateProperty = BindableProperty.Create(nameof(MinDate), typeof(DateTime), typeof(DateEdit), DateTime.MinValue);
    public static readonly BindableProperty DisplayFormatProperty = BindableProperty.Create(nameof(DisplayFormat), typeof(string), typeof(DateEdit));
    public static readonly BindableProperty UseNativePickerProperty = BindableProperty.Create(nameof(UseNativePicker), typeof(bool), typeof(DateEdit), false);

    public DateTime? Date { get => (DateTime?)GetValue(DateProperty); set => SetValue(DateProperty, value); }
    public DateTime MinDate { get => (DateTime)GetValue(MinDateProperty); set => SetValue(MinDateProperty, value); }
    public string DisplayFormat { get => (string)GetValue(DisplayFormatProperty); set => SetValue(DisplayFormatProperty, value); }
    public bool UseNativePicker { get => (bool)GetValue(UseNativePickerProperty); set => SetValue(UseNativePickerProperty, value); }
}
