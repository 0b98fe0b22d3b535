// Stand-in for the vendor's grid columns, written from the app's callers.
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.DataGrid;

/// <summary>A grid column: the item property it shows (FieldName), its caption and look.</summary>
public abstract class GridColumn : BindableObject
{
    public static readonly BindableProperty FieldNameProperty = BindableProperty.Create(nameof(FieldName), typeof(string), typeof(GridColumn));
    public static readonly BindableProperty CaptionProperty = BindableProperty.Create(nameof(Caption), typeof(string), typeof(GridColumn));
    public static readonly BindableProperty WidthProperty = BindableProperty.Create(nameof(Width), typeof(GridLength), typeof(GridColumn), GridLength.Star);
    public static readonly BindableProperty MinWidthProperty = BindableProperty.Create(nameof(MinWidth), typeof(double), typeof(GridColumn), 0d);
    public static readonly BindableProperty IsReadOnlyProperty = BindableProperty.Create(nameof(IsReadOnly), typeof(bool), typeof(GridColumn), false);
    public static readonly BindableProperty AllowSortProperty = BindableProperty.Create(nameof(AllowSort), typeof(bool), typeof(GridColumn), true);
    public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(nameof(FontSize), typeof(double), typeof(GridColumn), 14d);
    public static readonly BindableProperty HeaderFontSizeProperty = BindableProperty.Create(nameof(HeaderFontSize), typeof(double), typeof(GridColumn), 14d);
    public static readonly BindableProperty HeaderFontAttributesProperty = BindableProperty.Create(nameof(HeaderFontAttributes), typeof(FontAttributes), typeof(GridColumn), FontAttributes.None);
    public static readonly BindableProperty HorizontalHeaderAlignmentProperty = BindableProperty.Create(nameof(HorizontalHeaderAlignment), typeof(TextAlignment), typeof(GridColumn), TextAlignment.Start);

    public string FieldName { get => (string)GetValue(FieldNameProperty); set => SetValue(FieldNameProperty, value); }
    public string Caption { get => (string)GetValue(CaptionProperty); set => SetValue(CaptionProperty, value); }
    public GridLength Width { get => (GridLength)GetValue(WidthProperty); set => SetValue(WidthProperty, value); }
    public double MinWidth { get => (double)GetValue(MinWidthProperty); set => SetValue(MinWidthProperty, value); }
    public bool IsReadOnly { get => (bool)GetValue(IsReadOnlyProperty); set => SetValue(IsReadOnlyProperty, value); }
    public bool AllowSort { get => (bool)GetValue(AllowSortProperty); set => SetValue(AllowSortProperty, value); }
    public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
    public double HeaderFontSize { get => (double)GetValue(HeaderFontSizeProperty); set => SetValue(HeaderFontSizeProperty, value); }
    public FontAttributes HeaderFontAttributes { get => (FontAttributes)GetValue(HeaderFontAttributesProperty); set => SetValue(HeaderFontAttributesProperty, value); }
    public TextAlignment HorizontalHeaderAlignment { get => (TextAlignment)GetValue(HorizontalHeaderAlignmentProperty); set => SetValue(HorizontalHeaderAlignmentProperty, value); }
}

/// <summary>
/// This column adds nothing to GridColumn in this stub, unlike the vendor's text column, which has
/// its own editor settings.
/// </summary>
public class TextColumn : GridColumn
{
}

/// <summary>
/// This column adds nothing to GridColumn in this stub, unlike the vendor's date column, which has
/// its own display format and editor settings.
/// </summary>
public class DateColumn : GridColumn
{
}

public class NumberColumn : GridColumn
{
    public static readonly BindableProperty DisplayFormatProperty = BindableProperty.Create(nameof(DisplayFormat), typeof(string), typeof(NumberColumn));
    public static readonly BindableProperty SelectValueOnFocusProperty = BindableProperty.Create(nameof(SelectValueOnFocus), typeof(bool), typeof(NumberColumn), false);

    public string DisplayFormat { get => (string)GetValue(DisplayFormatProperty); set => SetValue(DisplayFormatProperty, value); }
    public bool SelectValueOnFocus { get => (bool)GetValue(SelectValueOnFocusProperty); set => SetValue(SelectValueOnFocusProperty, value); }
}

/// <summary>A column whose cells are drawn by DisplayTemplate, each bound to its <see cref="CellData" />.</summary>
public class TemplateColumn : GridColumn
{
    public static readonly BindableProperty DisplayTemplateProperty = BindableProperty.Create(nameof(DisplayTemplate), typeof(DataTemplate), typeof(TemplateColumn));

    public DataTemplate DisplayTemplate { get => (DataTemplate)GetValue(DisplayTemplateProperty); set => SetValue(DisplayTemplateProperty, value); }

    /// <summary>Host: the view the template makes for one cell.</summary>
    public View CreateCellView(object item, int rowHandle)
    {
        if (DisplayTemplate?.CreateContent() is not View view)
            return null;
        view.BindingContext = new CellData(item, rowHandle, DataGridView.ReadProperty(item, FieldName));
        return view;
    }
}

/// <summary>What a template cell is bound to: the row's item, its handle and the cell's value.</summary>
public class CellData(object item, int rowHandle, object value)
{
    public object Item { get; } = item;
    public int RowHandle { get; } = rowHandle;
    public object Value { get; } = value;
}
