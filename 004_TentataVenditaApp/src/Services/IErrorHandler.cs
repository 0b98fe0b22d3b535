/*
 * Declares a single HandleError entry point that receives any Exception.
 */
namespace TentataVenditaApp.Services;

public interface IErrorHandler
{
    void HandleError(Exception ex);
}
