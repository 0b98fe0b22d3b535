using TentataVenditaApp.Pages.FineGiornata.ViewModels;
using TentataVenditaApp.Shared;
using Grid = Microsoft.Maui.Controls.Grid;

namespace TentataVenditaApp.Pages.FineGiornata;

public partial class FineGiro : ContentPage
{
    private readonly FineGiroViewModel _viewModel;
    private List<DevExpress.Maui.Editors.NumericEdit> _editableFields;

    public FineGiro(FineGiroViewModel viewModel)
    {
        _viewModel = viewModel;
        InitializeComponent();
        BindingContext = viewModel;
        
        InitializeEditableFields();
    }

    private void InitializeEditableFields()
    {
        _editableFields = new List<DevExpress.Maui.Editors.NumericEdit>();
    }

    /// <summary>
    /// Collects the fields that are not read-only, in layout order, and moves Enter from each to
    /// the next. The previous subscriptions are dropped first, as the page calls this on every
    /// appearance.
    /// </summary>
    private void FindEditableFields()
    {
        foreach (var editableField in _editableFields)
            editableField.Completed -= OnNumericEditCompleted;

        _editableFields = FindChildrenOfType<DevExpress.Maui.Editors.NumericEdit>(MainGrid)
            .Where(field => !field.IsReadOnly)
            .ToList();

        foreach (var editableField in _editableFields)
            editableField.Completed += OnNumericEditCompleted;
    }

    /// <summary>
    /// Depth-first walk that includes parent itself when it is a T, then its children in layout
    /// order. It descends only through Layout children and ContentView or ScrollView content, so
    /// controls inside other containers are not found.
    /// </summary>
    private static IEnumerable<T> FindChildrenOfType<T>(Element parent) where T : Element
    {
        var result = new List<T>();
        if (parent is T typedChild)
            result.Add(typedChild);
        if (parent is Layout layout)
        {
            foreach (var child in layout.Children.OfType<Element>())
                result.AddRange(FindChildrenOfType<T>(child));
        }
        else if (parent is ContentView contentView && contentView.Content != null)
            result.AddRange(FindChildrenOfType<T>(contentView.Content));
        else if (parent is ScrollView scrollView && scrollView.Content != null)
            result.AddRange(FindChildrenOfType<T>(scrollView.Content));
        return result;
    }

    private void OnNumericEditCompleted(object sender, EventArgs e)
    {
        if (sender is DevExpress.Maui.Editors.NumericEdit currentField)
            MoveFocusToNextEditableField(currentField);
    }

    /// <summary>
    /// Enter on the last field wraps to the first. With an empty list, IndexOf gives -1, which
    /// equals Count - 1, so the wrap branch runs, FirstOrDefault returns null and nothing gets
    /// focus.
    /// </summary>
    private void MoveFocusToNextEditableField(DevExpress.Maui.Editors.NumericEdit currentField)
    {
        var currentIndex = _editableFields.IndexOf(currentField);
        
        if (currentIndex >= 0 && currentIndex < _editableFields.Count - 1)
        {
            var nextField = _editableFields[currentIndex + 1];
            // Dispatch queues the focus change to run after the Completed handler returns, not
            // inside it.
            Dispatcher.Dispatch(() => nextField.Focus());
        }
        else if (currentIndex == _editableFields.Count - 1)
        {
            var firstField = _editableFields.FirstOrDefault();
            if (firstField != null)
                Dispatcher.Dispatch(() => firstField.Focus());
        }
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        HeaderAgente.Agente = SharedResources.Agente;
        HeaderAgente.Settings = SharedResources.Settings;
        // Data is refreshed before the fields are collected and focused.
        await _viewModel.RefreshDataAsync();
        
        // Utilizza il Dispatcher per assicurarti che il focus venga impostato dopo che l'interfaccia utente è stata completamente caricata
        Dispatcher.Dispatch(async () =>
        {
            // Aggiungi un piccolo ritardo per assicurarti che l'interfaccia utente sia completamente caricata
            await Task.Delay(100);
            
            // Ricalcola i campi editabili per assicurarti che siano aggiornati
            FindEditableFields();
            
            // Imposta il focus sul primo campo editabile
            var firstField = _editableFields.FirstOrDefault();
            firstField?.Focus();
        });
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        foreach (var editableField in _editableFields)
            editableField.Completed -= OnNumericEditCompleted;
    }

    private async void BackButton_OnClicked(object? sender, EventArgs e)
    {
        // Shell back is disabled on this page, so this button is the way back; the pop is not
        // animated.
        await Navigation.PopAsync(false);
    }
}
