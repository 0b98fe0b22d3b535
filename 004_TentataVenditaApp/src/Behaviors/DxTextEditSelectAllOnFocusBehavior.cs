/*
 * Selects the whole text of a DevExpress TextEdit each time it gains focus, so typing replaces the
 * old value.
 */
using Microsoft.Maui.Controls;
using DevEditors = DevExpress.Maui.Editors;

namespace TentataVenditaApp.Behaviors;

public sealed class DxTextEditSelectAllOnFocusBehavior : Behavior<DevEditors.TextEdit>
{
    protected override void OnAttachedTo(DevEditors.TextEdit bindable)
    {
        base.OnAttachedTo(bindable);
        bindable.Focused += OnFocused;
    }

    protected override void OnDetachingFrom(DevEditors.TextEdit bindable)
    {
        base.OnDetachingFrom(bindable);
        bindable.Focused -= OnFocused;
    }

    private void OnFocused(object? sender, FocusEventArgs e)
    {
        if (sender is not DevEditors.TextEdit edit)
        {
            return;
        }

        // Dispatch allows native UI to stabilize before selection.
        edit.Dispatcher.Dispatch(() => TrySelectAll(edit));
    }

    /// <summary>
    /// Null or empty text is skipped, so SelectAll is called only when there is something to
    /// select.
    /// </summary>
    private static void TrySelectAll(DevEditors.TextEdit edit)
    {
        if ((edit.Text ?? string.Empty).Length == 0)
        {
            return;
        }

        edit.SelectAll();
    }
}
