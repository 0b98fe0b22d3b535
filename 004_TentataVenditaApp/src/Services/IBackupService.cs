/*
 * Declares one async ExecuteAsync run that takes a CancellationToken to stop it.
 */
namespace TentataVenditaApp.Services
{
    public interface IBackupService
    {
        Task ExecuteAsync(CancellationToken stoppingToken);
    }
}
