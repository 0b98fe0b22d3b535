/*
 * Shows each reported exception's message in an alert on the current Shell without blocking the
 * caller. A one-slot semaphore makes the alerts appear one after another, and no alert is shown
 * when there is no Shell.
 */
using TentataVenditaApp.Utilities;

namespace TentataVenditaApp.Services;

public class ModalErrorHandler : IErrorHandler
{
    private readonly SemaphoreSlim _semaphore = new(1, 1);

    public void HandleError(Exception ex)
    {
        TaskUtilities.FireAndForgetSafeAsync(DisplayAlert(ex));
    }

    private async Task DisplayAlert(Exception ex)
    {
        try
        {
            await _semaphore.WaitAsync();
            if (Shell.Current != null) await Shell.Current.DisplayAlertAsync("Error", ex.Message, "OK");
        }
        finally
        {
            _semaphore.Release();
        }
    }
}
