/*
 * Declares a generic async storage contract: T is returned by the keyed and unkeyed reads and by
 * inserts, while U is returned by GetAllViewAsync and accepted by InsertOrReplaceBulkAsync, which
 * reports success as a bool.
 */
namespace TentataVenditaApp.Utilities
{
    public interface IDatabaseService<T, U>
    {
        Task<IList<T>> GetAsync();
        Task<IList<U>> GetAllViewAsync();
        Task<T?> GetAsync(int id);
        Task<T?> InsertAsync(T item);
        Task<List<T>?> InsertBulkAsync(List<T> items);
        Task<bool> InsertOrReplaceBulkAsync(List<U> items);
        Task<bool> DeleteAsync(int id);
        Task TruncateAsync();
        Task CreateTableAsync();
    }
}
