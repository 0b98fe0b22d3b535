/*
 * Declares async OrdineDeposito storage addressed by id or by artCod, with bool-reporting insert,
 * insert-or-update, update, delete and batch save calls, table setup and clearing, a nullable
 * document, and SendOrdineAsync returning a ResponseExportDto from ImportData for a date and
 * codAgente.
 */
using TentataVenditaApp.Domains.ImportData;

namespace TentataVenditaApp.Domains.OrdiniDeposito
{
    public interface IOrdineDepositoService
    {
        Task<IList<OrdineDepositoDto>?> GetAllAsync();
        Task<OrdineDeposito?> GetByIdAsync(int id);
        Task<OrdineDeposito?> GetByArtCodAsync(int artCod);
        Task<bool> InsertAsync(OrdineDeposito ordine);
        Task<bool> InsertOrUpdateAsync(OrdineDeposito ordine);
        Task<bool> UpdateAsync(OrdineDeposito ordine);
        Task<bool> DeleteAsync(int id);
        Task<bool> DeleteByArtCodAsync(int artCod);
        Task DeleteAll();
        Task<bool> SaveOrdersAsync(IEnumerable<OrdineDeposito> orders);
        Task CreateTableAsync();
        Task TruncateAsync();
        Task<ResponseExportDto?> SendOrdineAsync(DateTime date, int codAgente);
        Task<string?> GenerateDocumentAsync();
    }
}
