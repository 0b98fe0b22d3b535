/*
 * Attached bool property that makes an Entry read-only by disabling it: true sets IsEnabled to
 * false, and false enables it again.
 */
namespace TentataVenditaApp.AttachedProperties;

public static class ReadOnlyExtension
{
    public static readonly BindableProperty IsReadOnlyProperty =
        BindableProperty.CreateAttached("IsReadOnly", typeof(bool), typeof(ReadOnlyExtension), false,
            propertyChanged: OnIsReadOnlyChanged);

    public static bool GetIsReadOnly(BindableObject view)
    {
        return (bool)view.GetValue(IsReadOnlyProperty);
    }

    public static void SetIsReadOnly(BindableObject view, bool value)
    {
        view.SetValue(IsReadOnlyProperty, value);
    }

    /// <summary>
    /// Views other than Entry accept the value but see no effect.
    /// </summary>
    private static void OnIsReadOnlyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is Entry entry)
        {
            entry.IsEnabled = !(bool)newValue;
        }
    }
}
