/*
 * Attached bool property that focuses an Entry when the bound value becomes true; other views and
 * false values are ignored.
 */
namespace TentataVenditaApp.AttachedProperties;

public static class FocusExtension
{
    public static readonly BindableProperty IsFocusedProperty = BindableProperty.CreateAttached(
        "IsFocused",
        typeof(bool),
        typeof(FocusExtension),
        false,
        propertyChanged: OnIsFocusedChanged);

    public static bool GetIsFocused(BindableObject view)
        => (bool)view.GetValue(IsFocusedProperty);

    public static void SetIsFocused(BindableObject view, bool value)
        => view.SetValue(IsFocusedProperty, value);

    /// <summary>
    /// Runs only when the value actually changes, so focusing again needs the value to go back to
    /// false and then to true.
    /// </summary>
    private static async void OnIsFocusedChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is Entry entry && (bool)newValue)
        {
            entry.Focus();
        }
    }
}
