// Stand-in for the vendor's grid total summaries, written from the app's callers.
using System.Globalization;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.DataGrid;

/// <summary>
/// Only Count and Sum exist in this stub; the vendor's summary type also has Min, Max, Average and
/// Custom.
/// </summary>
public enum DataSummaryType
{
    Count,
    Sum
}

/// <summary>A total over the grid's visible rows; the grid fills Value and DisplayText.</summary>
public class GridColumnSummary : BindableObject
{
    public static readonly BindableProperty FieldNameProperty = BindableProperty.Create(nameof(FieldName), typeof(string), typeof(GridColumnSummary));
    public static readonly BindableProperty TypeProperty = BindableProperty.Create(nameof(Type), typeof(DataSummaryType), typeof(GridColumnSummary), DataSummaryType.Count);
    public static readonly BindableProperty DisplayFormatProperty = BindableProperty.Create(nameof(DisplayFormat), typeof(string), typeof(GridColumnSummary));

    public string FieldName { get => (string)GetValue(FieldNameProperty); set => SetValue(FieldNameProperty, value); }
    public DataSummaryType Type { get => (DataSummaryType)GetValue(TypeProperty); set => SetValue(TypeProperty, value); }
    public string DisplayFormat { get => (string)GetValue(DisplayFormatProperty); set => SetValue(DisplayFormatProperty, value); }

    public object Value { get; private set; }

    public string DisplayText => string.Format(CultureInfo.CurrentCulture, DisplayFormat ?? "{0}", Value);

    internal void Update(IReadOnlyList<object> rows)
    {
        Value = Type == DataSummaryType.Sum
            ? rows.Select(row => DataGridView.ReadProperty(row, FieldName)).Where(v => v != null).Sum(v => Convert.ToDecimal(v, CultureInfo.CurrentCulture))
            : rows.Count;
        OnPropertyChanged(nameof(Value));
        OnPropertyChanged(nameof(DisplayText));
    }
}

public class TotalSummaryAppearance : BindableObject
{
    public static readonly BindableProperty PaddingProperty = BindableProperty.Create(nameof(Padding), typeof(Thickness), typeof(TotalSummaryAppearance));
    public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(nameof(FontSize), typeof(double), typeof(TotalSummaryAppearance), 14d);
    public static readonly BindableProperty FontAttributesProperty = BindableProperty.Create(nameof(FontAttributes), typeof(FontAttributes), typeof(TotalSummaryAppearance), FontAttributes.None);

    public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
    public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
    public FontAttributes FontAttributes { get => (FontAttributes)GetValue(FontAttributesProperty); set => SetValue(FontAttributesProperty, value); }
}
