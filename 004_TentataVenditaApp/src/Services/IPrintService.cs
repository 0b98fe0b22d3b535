/*
 * Declares printing a document, optionally to a named printer, reporting success as a bool, plus
 * LogMessage events.
 */
namespace TentataVenditaApp.Services;

public interface IPrintService
{
    event EventHandler<string>? LogMessage;

    Task<bool> PrintAsync(string document);
    Task<bool> PrintAsync(string document, string printerName);
}
