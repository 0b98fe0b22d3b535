/*
 * Declares async TipoProdottoOrdine access: read all or one by int codice with a nullable result,
 * bulk insert, and truncation.
 */
namespace TentataVenditaApp.Domains.TipoProdottoOrdine
{
    public interface ITipoProdottoOrdineService
    {
        Task<IList<TipoProdottoOrdine>> GetAsync();
        Task<TipoProdottoOrdine?> GetAsync(int codice);
        Task<List<TipoProdottoOrdine>> InsertBulkAsync(List<TipoProdottoOrdine> tipiProdottoOrdine);
        Task TruncateAsync();
    }
}
