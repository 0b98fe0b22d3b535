/*
 * Forces an Entry's text to upper case while the user types.
 */
using Microsoft.Maui.Controls;

namespace TentataVenditaApp.Behaviors;

public class UppercaseBehavior : Behavior<Entry>
{
    protected override void OnAttachedTo(Entry entry)
    {
        entry.TextChanged += OnTextChanged;
        base.OnAttachedTo(entry);
    }

    protected override void OnDetachingFrom(Entry entry)
    {
        entry.TextChanged -= OnTextChanged;
        base.OnDetachingFrom(entry);
    }

    private void OnTextChanged(object? sender, TextChangedEventArgs e)
    {
        if (sender is Entry entry)
        {
            var newText = e.NewTextValue;

            if (!string.IsNullOrEmpty(newText))
            {
                // ToUpper uses the current culture. Writing Text raises TextChanged again, and the
                // comparison then ends the loop: "ab1" becomes "AB1", and the second call finds
                // "AB1" unchanged.
                var upperText = newText.ToUpper();
                
                if (newText != upperText)
                {
                    entry.Text = upperText;
                }
            }
        }
    }
}
