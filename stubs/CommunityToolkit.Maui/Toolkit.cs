// Stand-in for the .NET MAUI Community Toolkit (not served here): only what the app calls.
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Core;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Hosting;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Behaviors")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Alerts")]

namespace CommunityToolkit.Maui
{
    public static class AppBuilderExtensions
    {
        /// <summary>
        /// Returns the builder unchanged, unlike the toolkit, which registers its handlers and
        /// services.
        /// </summary>
        public static MauiAppBuilder UseMauiCommunityToolkit(this MauiAppBuilder builder) => builder;
    }
}

namespace CommunityToolkit.Maui.Core
{
    public enum ToastDuration { Short, Long }

    public interface IToast
    {
        string Text { get; }
        ToastDuration Duration { get; }
        double TextSize { get; }
        Task Show(CancellationToken token = default);
        Task Dismiss(CancellationToken token = default);
    }
}

namespace CommunityToolkit.Maui.Core.Extensions
{
    public static class ObservableCollectionExtensions
    {
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> source) => new(source);
    }
}

namespace CommunityToolkit.Maui.Alerts
{
    /// <summary>A toast has no screen here: Show hands it to whoever listens to <see cref="Shown"/> (the device host prints it).</summary>
    public class Toast : IToast
    {
        public static event Action<IToast>? Shown;

        public string Text { get; private init; } = string.Empty;
        public ToastDuration Duration { get; private init; }
        public double TextSize { get; private init; }

        public static IToast Make(string message, ToastDuration duration = ToastDuration.Short, double textSize = 14) =>
            new Toast { Text = message, Duration = duration, TextSize = textSize };

        public Task Show(CancellationToken token = default)
        {
            Shown?.Invoke(this);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Nothing happens here, unlike the toolkit, which takes a shown toast off the screen.
        /// </summary>
        public Task Dismiss(CancellationToken token = default) => Task.CompletedTask;
    }
}

namespace CommunityToolkit.Maui.Behaviors
{
    /// <summary>Selects the whole text of the input view when it gets the focus.</summary>
    public class SelectAllTextBehavior : Behavior<InputView>
    {
        protected override void OnAttachedTo(InputView bindable)
        {
            base.OnAttachedTo(bindable);
            bindable.Focused += OnFocused;
        }

        protected override void OnDetachingFrom(InputView bindable)
        {
            bindable.Focused -= OnFocused;
            base.OnDetachingFrom(bindable);
        }

        private static void OnFocused(object? sender, FocusEventArgs e)
        {
            if (sender is InputView view)
            {
                view.CursorPosition = 0;
                view.SelectionLength = view.Text?.Length ?? 0;
            }
        }
    }
}
