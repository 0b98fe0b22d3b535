// Stand-in for the vendor's grid event arguments, written from the app's callers.
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.DataGrid;

/// <summary>A tap on a grid cell: the row's item and handle, and the cell's column.</summary>
public class DataGridGestureEventArgs(object item, int rowHandle, string fieldName, GridColumn column) : EventArgs
{
    public object Item { get; } = item;
    public int RowHandle { get; } = rowHandle;
    public string FieldName { get; } = fieldName;
    public GridColumn Column { get; } = column;
}

/// <summary>Asks for the look of one cell; the handler sets the colours and font.</summary>
public class CustomCellAppearanceEventArgs(object item, int rowHandle, string fieldName) : EventArgs
{
    public object Item { get; } = item;
    public int RowHandle { get; } = rowHandle;
    public string FieldName { get; } = fieldName;
    public Color BackgroundColor { get; set; }
    public Color FontColor { get; set; }
    public FontAttributes FontAttributes { get; set; }
}

/// <summary>An edited cell value before it is written; setting ErrorContent refuses it.</summary>
public class ValidateCellEventArgs(object item, int rowHandle, string fieldName, object oldValue, object newValue) : EventArgs
{
    public object Item { get; } = item;
    public int RowHandle { get; } = rowHandle;
    public string FieldName { get; } = fieldName;
    public object OldValue { get; } = oldValue;
    public object NewValue { get; } = newValue;
    public string ErrorContent { get; set; }
}

public class ValidationErrorEventArgs(int rowHandle, string fieldName, string errorContent) : EventArgs
{
    public int RowHandle { get; } = rowHandle;
    public string FieldName { get; } = fieldName;
    public string ErrorContent { get; } = errorContent;
}
