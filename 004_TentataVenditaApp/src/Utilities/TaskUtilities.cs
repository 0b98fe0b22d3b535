/*
 * Lets a task run without being awaited at the call site, and passes any exception to an optional
 * handler.
 */
using System;
using System.Threading.Tasks;
using TentataVenditaApp.Services;

namespace TentataVenditaApp.Utilities;

public static class TaskUtilities
{
    public static async void FireAndForgetSafeAsync(this Task task, IErrorHandler handler = null)
    {
        try
        {
            await task;
        }
        catch (Exception ex)
        {
            // With no handler, the exception is swallowed.
            handler?.HandleError(ex);
        }
    }
}
