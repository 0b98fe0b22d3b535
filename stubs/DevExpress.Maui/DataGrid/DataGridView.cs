// Stand-in for the vendor's data grid, written from the app's callers: keeps the rows, filter, selection,
// gestures, cell looks, edits and totals; it draws nothing.
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using DevExpress.Data.Filtering;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.DataGrid;

public enum EditorShowMode
{
    Never,
    Tap
}

/// <summary>
/// Rows are the ItemsSource items that meet FilterExpression, in source order; a row handle is the
/// row's index. The rows, totals and cell looks follow the source's collection and item changes.
/// </summary>
public class DataGridView : View
{
    public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(DataGridView),
        propertyChanged: (b, o, n) => ((DataGridView)b).OnItemsSourceChanged(o as INotifyCollectionChanged, n as INotifyCollectionChanged));
    public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(DataGridView), null, BindingMode.TwoWay,
        propertyChanged: (b, o, n) => ((DataGridView)b).OnSelectedItemChanged());
    public static readonly BindableProperty FilterExpressionProperty = BindableProperty.Create(nameof(FilterExpression), typeof(CriteriaOperator), typeof(DataGridView),
        propertyChanged: (b, o, n) => ((DataGridView)b).UpdateRows());
    public static readonly BindableProperty AllowInitiallySelectedRowProperty = BindableProperty.Create(nameof(AllowInitiallySelectedRow), typeof(bool), typeof(DataGridView), true);
    public static readonly BindableProperty EditorShowModeProperty = BindableProperty.Create(nameof(EditorShowMode), typeof(EditorShowMode), typeof(DataGridView), EditorShowMode.Never);
    public static readonly BindableProperty EnableImmediatePostingProperty = BindableProperty.Create(nameof(EnableImmediatePosting), typeof(bool), typeof(DataGridView), false);
    public static readonly BindableProperty RowHeightProperty = BindableProperty.Create(nameof(RowHeight), typeof(double), typeof(DataGridView), -1d);
    public static readonly BindableProperty ColumnHeaderHeightProperty = BindableProperty.Create(nameof(ColumnHeaderHeight), typeof(double), typeof(DataGridView), -1d);
    public static readonly BindableProperty TotalSummaryAppearanceProperty = BindableProperty.Create(nameof(TotalSummaryAppearance), typeof(TotalSummaryAppearance), typeof(DataGridView));

    readonly List<object> rows = new();
    readonly List<INotifyPropertyChanged> watchedItems = new();
    readonly Dictionary<(int, string), CustomCellAppearanceEventArgs> appearances = new();
    int selectedRowHandle = -1;

    public DataGridView()
    {
        Columns.CollectionChanged += (s, e) => UpdateAppearances();
        TotalSummaries.CollectionChanged += (s, e) => UpdateSummaries();
    }

    public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
    public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
    public CriteriaOperator FilterExpression { get => (CriteriaOperator)GetValue(FilterExpressionProperty); set => SetValue(FilterExpressionProperty, value); }
    /// <summary>When true, a new ItemsSource selects its first row.</summary>
    public bool AllowInitiallySelectedRow { get => (bool)GetValue(AllowInitiallySelectedRowProperty); set => SetValue(AllowInitiallySelectedRowProperty, value); }
    /// <summary>Never: cells cannot be edited; Tap: a tap opens the cell's editor.</summary>
    public EditorShowMode EditorShowMode { get => (EditorShowMode)GetValue(EditorShowModeProperty); set => SetValue(EditorShowModeProperty, value); }
    public bool EnableImmediatePosting { get => (bool)GetValue(EnableImmediatePostingProperty); set => SetValue(EnableImmediatePostingProperty, value); }
    public double RowHeight { get => (double)GetValue(RowHeightProperty); set => SetValue(RowHeightProperty, value); }
    public double ColumnHeaderHeight { get => (double)GetValue(ColumnHeaderHeightProperty); set => SetValue(ColumnHeaderHeightProperty, value); }
    public TotalSummaryAppearance TotalSummaryAppearance { get => (TotalSummaryAppearance)GetValue(TotalSummaryAppearanceProperty); set => SetValue(TotalSummaryAppearanceProperty, value); }

    public ObservableCollection<GridColumn> Columns { get; } = new();
    public ObservableCollection<GridColumnSummary> TotalSummaries { get; } = new();

    public int VisibleRowCount => rows.Count;
    /// <summary>Handle of the selected row; -1 when no visible row is selected.</summary>
    public int SelectedRowHandle => selectedRowHandle;

    public event EventHandler<DataGridGestureEventArgs> Tap;
    public event EventHandler<DataGridGestureEventArgs> TapConfirmed;
    public event EventHandler<CustomCellAppearanceEventArgs> CustomCellAppearance;
    public event EventHandler<ValidateCellEventArgs> ValidateCell;
    public event EventHandler<ValidationErrorEventArgs> ValidationError;

    public object GetRowItem(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null;

    /// <summary>Host: the value of a cell, the row item's FieldName property.</summary>
    public object GetCellValue(int rowHandle, string fieldName) => ReadProperty(GetRowItem(rowHandle), fieldName);

    /// <summary>Host: the look CustomCellAppearance gave a cell; null when nobody handles the event.</summary>
    public CustomCellAppearanceEventArgs GetCellAppearance(int rowHandle, string fieldName) => appearances.GetValueOrDefault((rowHandle, fieldName));

    /// <summary>Host: taps a cell as the user would: selects the row, then raises Tap and TapConfirmed.</summary>
    public void SendTap(int rowHandle, string fieldName = null)
    {
        var item = GetRowItem(rowHandle);
        if (item != null)
            SelectedItem = item;
        var args = new DataGridGestureEventArgs(item, rowHandle, fieldName, FindColumn(fieldName));
        Tap?.Invoke(this, args);
        // Both events fire back to back with the same arguments, unlike DevExpress, where
        // TapConfirmed follows only a tap that no second tap turns into a double tap.
        TapConfirmed?.Invoke(this, args);
    }

    /// <summary>
    /// Host: types a value into an editable cell: ValidateCell, then the write into the item, or
    /// ValidationError when the value is refused. Returns true when the value was written.
    /// </summary>
    public bool SendCellEdit(int rowHandle, string fieldName, object value)
    {
        var item = GetRowItem(rowHandle);
        var property = fieldName == null ? null : item?.GetType().GetProperty(fieldName);
        var column = FindColumn(fieldName);
        if (EditorShowMode == EditorShowMode.Never || column == null || column.IsReadOnly || property?.CanWrite != true)
            return false;

        var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
        // ValidateCell gets the editor's value: a number column's editor holds a decimal, whatever the field's type.
        var editorType = column is NumberColumn ? typeof(decimal) : type;
        object newValue;
        try
        {
            newValue = value == null || value is "" && type != typeof(string) ? null : Convert.ChangeType(value, editorType, CultureInfo.CurrentCulture);
        }
        catch (Exception ex) when (ex is FormatException or InvalidCastException or OverflowException)
        {
            ValidationError?.Invoke(this, new ValidationErrorEventArgs(rowHandle, fieldName, ex.Message));
            return false;
        }

        var args = new ValidateCellEventArgs(item, rowHandle, fieldName, property.GetValue(item), newValue);
        ValidateCell?.Invoke(this, args);
        if (!string.IsNullOrEmpty(args.ErrorContent))
        {
            ValidationError?.Invoke(this, new ValidationErrorEventArgs(rowHandle, fieldName, args.ErrorContent));
            return false;
        }

        property.SetValue(item, newValue == null ? null : Convert.ChangeType(newValue, type, CultureInfo.CurrentCulture));
        UpdateRows();
        return true;
    }

    internal static object ReadProperty(object item, string name) => name == null ? null : item?.GetType().GetProperty(name)?.GetValue(item);

    GridColumn FindColumn(string fieldName) => fieldName == null ? null : Columns.FirstOrDefault(c => c.FieldName == fieldName);

    void OnItemsSourceChanged(INotifyCollectionChanged oldSource, INotifyCollectionChanged newSource)
    {
        if (oldSource != null)
            oldSource.CollectionChanged -= OnCollectionChanged;
        if (newSource != null)
            newSource.CollectionChanged += OnCollectionChanged;
        WatchItems();
        UpdateRows();
        if (SelectedItem == null || !rows.Contains(SelectedItem))
            SelectedItem = AllowInitiallySelectedRow && rows.Count > 0 ? rows[0] : null;
    }

    void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        WatchItems();
        UpdateRows();
    }

    void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e) => UpdateRows();

    void OnSelectedItemChanged()
    {
        selectedRowHandle = rows.IndexOf(SelectedItem);
        UpdateAppearances();
    }

    void WatchItems()
    {
        foreach (var item in watchedItems)
            item.PropertyChanged -= OnItemPropertyChanged;
        watchedItems.Clear();
        watchedItems.AddRange(ItemsSource?.OfType<INotifyPropertyChanged>() ?? []);
        foreach (var item in watchedItems)
            item.PropertyChanged += OnItemPropertyChanged;
    }

    void UpdateRows()
    {
        rows.Clear();
        if (ItemsSource != null)
            rows.AddRange(ItemsSource.Cast<object>().Where(item => FilterExpression?.Fit(item) ?? true));
        selectedRowHandle = rows.IndexOf(SelectedItem);
        UpdateSummaries();
        UpdateAppearances();
    }

    void UpdateSummaries()
    {
        foreach (var summary in TotalSummaries)
            summary.Update(rows);
    }

    void UpdateAppearances()
    {
        appearances.Clear();
        if (CustomCellAppearance == null)
            return;
        // Every cell of every row is asked for its look on each update, unlike DevExpress, which
        // raises CustomCellAppearance for cells as they are drawn.
        for (var rowHandle = 0; rowHandle < rows.Count; rowHandle++)
        {
            foreach (var column in Columns)
            {
                var args = new CustomCellAppearanceEventArgs(rows[rowHandle], rowHandle, column.FieldName);
                CustomCellAppearance(this, args);
                appearances[(rowHandle, column.FieldName)] = args;
            }
        }
    }
}
