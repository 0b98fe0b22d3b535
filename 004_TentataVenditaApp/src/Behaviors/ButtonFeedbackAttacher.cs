/*
 * Walks a page's element tree and hooks haptic click feedback onto tappable controls. AttachToPage
 * starts the recursive AttachToElement. For every element it hooks DevExpress-style buttons by
 * reflection and subscribes tap gesture recognizers. It then either adds a feedback behavior to a
 * Button, CollectionView or DataGridView, or descends into the element's content or children.
 * Hooked recognizers and buttons are remembered in weak tables, and existing behaviors are checked
 * for, so walking the same page again adds no second handler.
 */
using System.Runtime.CompilerServices;
using Microsoft.Maui.Controls;
using DevExpress.Maui.DataGrid;
using TentataVenditaApp.Services;
using NativeButton = Microsoft.Maui.Controls.Button;
using PlatformCollectionView = Microsoft.Maui.Controls.CollectionView;

namespace TentataVenditaApp.Behaviors;

public static class ButtonFeedbackAttacher
{
    /// <summary>
    /// Keys are held weakly, so the table does not keep controls alive, and entries vanish with
    /// them. The value is only a marker; the key's presence is what counts.
    /// </summary>
    private static readonly ConditionalWeakTable<TapGestureRecognizer, object> AttachedTapRecognizers = new();
    /// <summary>
    /// Same bookkeeping for DXButton-like objects hooked through their Clicked event.
    /// </summary>
    private static readonly ConditionalWeakTable<object, object> AttachedClickTargets = new();

    public static void AttachToPage(Page? page)
    {
        if (page is null)
        {
            return;
        }

        AttachToElement(page);
    }

    private static void AttachToElement(Element? element)
    {
        // Runs before the switch, so containers and matched controls alike are also checked for
        // the DXButton type and for tap recognizers.
        AttachClickFeedback(element);

        if (element is not null)
        {
            AttachGestureRecognizers(element);
        }

        switch (element)
        {
            case NativeButton button:
                // Skipping when the behavior is already present keeps a second walk from adding
                // another Clicked handler and a double vibration.
                if (button.Behaviors.OfType<ButtonFeedbackBehavior>().Any())
                {
                    break;
                }

                button.Behaviors.Add(new ButtonFeedbackBehavior());
                break;

            case PlatformCollectionView collectionView:
                if (collectionView.Behaviors.OfType<CollectionViewFeedbackBehavior>().Any())
                {
                    break;
                }

                collectionView.Behaviors.Add(new CollectionViewFeedbackBehavior());
                break;

            case DataGridView dataGridView:
                if (dataGridView.Behaviors.OfType<DevExpressDataGridFeedbackBehavior>().Any())
                {
                    break;
                }

                dataGridView.Behaviors.Add(new DevExpressDataGridFeedbackBehavior());
                break;

            case ContentPage page when page.Content is not null:
                AttachToElement(page.Content);
                break;

            case ContentView contentView when contentView.Content is not null:
                AttachToElement(contentView.Content);
                break;

            case ScrollView scrollView when scrollView.Content is not null:
                AttachToElement(scrollView.Content);
                break;

            case Border border when border.Content is not null:
                AttachToElement(border.Content);
                break;

            case Layout layout:
                foreach (var childElement in layout.Children.OfType<Element>())
                {
                    AttachToElement(childElement);
                }

                break;

            case FlyoutPage flyoutPage:
                AttachToElement(flyoutPage.Flyout);
                AttachToElement(flyoutPage.Detail);
                break;

            case TabbedPage tabbedPage:
                foreach (var childPage in tabbedPage.Children.OfType<Element>())
                {
                    AttachToElement(childPage);
                }

                break;

            // Only the current page is visited, not the pages below it in the navigation stack.
            case NavigationPage navigationPage:
                AttachToElement(navigationPage.CurrentPage);
                break;
        }
    }

    private static void AttachClickFeedback(object? element)
    {
        if (element is null)
        {
            return;
        }

        var elementType = element.GetType();

        // The type is matched by name rather than by a compile-time type. Processing continues
        // when the short name is exactly DXButton or the full name contains DXButton.
        if (!elementType.Name.Equals("DXButton", StringComparison.Ordinal) &&
            elementType.FullName?.Contains("DXButton", StringComparison.Ordinal) == false)
        {
            return;
        }

        if (AttachedClickTargets.TryGetValue(element, out _))
        {
            return;
        }

        // Types without a public instance Clicked event are left unrecorded, so they are looked at
        // again on every later walk.
        var clickedEvent = elementType.GetEvent("Clicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
        if (clickedEvent is null)
        {
            return;
        }

        EventHandler handler = (_, _) => Haptics.Click();
        clickedEvent.AddEventHandler(element, handler);
        // Recorded only after subscribing, so the TryGetValue check above blocks a second handler
        // on later walks.
        AttachedClickTargets.Add(element, new object());
    }

    private static void AttachGestureRecognizers(object element)
    {
        // Read by reflection, so any element exposing an enumerable GestureRecognizers property is
        // covered; elements without one are skipped.
        if (element.GetType().GetProperty("GestureRecognizers")?.GetValue(element) is not System.Collections.IEnumerable recognizers)
        {
            return;
        }

        // Only TapGestureRecognizer instances get feedback; other recognizer kinds in the
        // collection are ignored.
        foreach (var tapRecognizer in recognizers.OfType<TapGestureRecognizer>())
        {
            if (!AttachedTapRecognizers.TryGetValue(tapRecognizer, out _))
            {
                AttachedTapRecognizers.Add(tapRecognizer, new object());
                tapRecognizer.Tapped += OnTapGestureRecognizerTapped;
            }
        }
    }

    private static void OnTapGestureRecognizerTapped(object? sender, TappedEventArgs e)
    {
        Haptics.Click();
    }
}

/// <summary>
/// Clicks on each Clicked event; detaching unsubscribes, so no handler stays on the button.
/// </summary>
public class ButtonFeedbackBehavior : Behavior<Button>
{
    protected override void OnAttachedTo(Button bindable)
    {
        base.OnAttachedTo(bindable);
        bindable.Clicked += OnClicked;
    }

    protected override void OnDetachingFrom(Button bindable)
    {
        bindable.Clicked -= OnClicked;
        base.OnDetachingFrom(bindable);
    }

    private void OnClicked(object? sender, EventArgs e)
    {
        Haptics.Click();
    }
}

/// <summary>
/// Clicks on each SelectionChanged of the CollectionView, whether an item is selected or the
/// selection is cleared.
/// </summary>
public class CollectionViewFeedbackBehavior : Behavior<CollectionView>
{
    protected override void OnAttachedTo(CollectionView bindable)
    {
        base.OnAttachedTo(bindable);
        bindable.SelectionChanged += OnSelectionChanged;
    }

    protected override void OnDetachingFrom(CollectionView bindable)
    {
        bindable.SelectionChanged -= OnSelectionChanged;
        base.OnDetachingFrom(bindable);
    }

    private void OnSelectionChanged(object? sender, SelectionChangedEventArgs e)
    {
        Haptics.Click();
    }
}

/// <summary>
/// Clicks on each Tap of the DevExpress DataGridView.
/// </summary>
public class DevExpressDataGridFeedbackBehavior : Behavior<DataGridView>
{
    protected override void OnAttachedTo(DataGridView bindable)
    {
        base.OnAttachedTo(bindable);
        bindable.Tap += OnTap;
    }

    protected override void OnDetachingFrom(DataGridView bindable)
    {
        bindable.Tap -= OnTap;
        base.OnDetachingFrom(bindable);
    }

    private void OnTap(object? sender, DataGridGestureEventArgs e)
    {
        Haptics.Click();
    }
}
