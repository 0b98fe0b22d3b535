/*
 * Declares sync from and to the server for a date and codAgente, plus clearing the database.
 */
namespace TentataVenditaApp.Domains.ImportData
{
    public interface ISyncService
    {
        Task<IList<ResponseImportDto?>> SyncFromServerAsync(DateTime date, int codAgente);
        Task<IList<ResponseExportDto?>> SyncToServerAsync(DateTime date, int codAgente);
        Task ClearDatabaseAsync();
    }
}
