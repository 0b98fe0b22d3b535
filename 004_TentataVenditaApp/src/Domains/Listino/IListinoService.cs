/*
 * Declares async Listino access: one read keyed by artCod and numeroListino, single and bulk
 * inserts, and truncation.
 */
namespace TentataVenditaApp.Domains.Listino
{
    public interface IListinoService
    {
        Task<Listino> GetAsync(int artCod, int numeroListino);
        Task<Listino> InsertAsync(Listino listino);
        Task<List<Listino>> InsertBulkAsync(List<Listino> listini);
        Task TruncateAsync();
    }
}
