/*
 * Declares async reads, bulk insert and truncation for ClientiGruppiArticoli; its single read by
 * artCod is declared non-nullable.
 */
namespace TentataVenditaApp.Domains.ClientiGruppiArticoli
{
    public interface IClientiGruppiArticoliService
    {
        Task<IList<ClientiGruppiArticoli>> GetAsync();
        Task<ClientiGruppiArticoli> GetAsync(int artCod);
        Task<List<ClientiGruppiArticoli>> InsertBulkAsync(List<ClientiGruppiArticoli> clientiGruppiArticoli);
        Task TruncateAsync();
    }
}
