// Stands in for an Android dialog on screen (alert, prompt, action sheet) waiting for the user's answer.
namespace Maui.Android.Headless;

public enum DialogKind
{
    Alert,
    Prompt,
    ActionSheet
}

/// <summary>
/// A dialog the app is awaiting. <see cref="Answer" /> plays the user's choice and ends the app's call.
/// </summary>
public sealed class PendingDialog
{
    private readonly TaskCompletionSource<string> answer = new(TaskCreationOptions.RunContinuationsAsynchronously);

    internal PendingDialog(DialogKind kind, string title, string message, string accept, string cancel,
        string destruction, IReadOnlyList<string> buttons)
    {
        Kind = kind;
        Title = title;
        Message = message;
        Accept = accept;
        Cancel = cancel;
        Destruction = destruction;
        Buttons = buttons ?? Array.Empty<string>();
    }

    public DialogKind Kind { get; }

    public string Title { get; }

    public string Message { get; }

    public string Accept { get; }

    public string Cancel { get; }

    public string Destruction { get; }

    /// <summary>The options of an action sheet (empty for the other kinds).</summary>
    public IReadOnlyList<string> Buttons { get; }

    internal Task<string> Result => answer.Task;

    internal event Action<PendingDialog> Answered;

    /// <summary>
    /// Alert: the accept or cancel text (or "true"/"false"); prompt: the typed text, null to cancel;
    /// action sheet: the chosen button's text.
    /// </summary>
    public void Answer(string text)
    {
        if (Kind == DialogKind.Alert && text != Accept && text != Cancel && text != "true" && text != "false")
            throw new ArgumentException($"Risposta '{text}' non prevista: {Accept} / {Cancel}", nameof(text));
        if (answer.Task.IsCompleted)
            throw new InvalidOperationException("Dialogo già chiuso");
        Answered?.Invoke(this);
        answer.SetResult(text);
    }
}
