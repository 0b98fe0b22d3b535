/*
 * Declares the async contract for Articolo storage: whole-table reads, reads keyed by artCod,
 * predicate queries, single and bulk inserts, and table truncation.
 */
using System.Linq.Expressions;

namespace TentataVenditaApp.Domains.Articoli
{
    public interface IArticoloService
    {
        Task<IList<Articolo>> GetAsync();
        Task<Articolo?> GetAsync(int artCod);
        Task<IEnumerable<Articolo>> GetByCriteriaAsync(Expression<Func<Articolo, bool>> criteria);
        Task<Articolo?> InsertAsync(Articolo articolo);
        Task<List<Articolo>> InsertBulkAsync(List<Articolo> articoli);
        Task TruncateAsync();
    }
}
