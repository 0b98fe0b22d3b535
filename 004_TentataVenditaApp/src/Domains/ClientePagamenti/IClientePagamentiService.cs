/*
 * Declares async storage for ClientePagamenti: read all, insert one or a list, and truncate; the
 * insert results are declared nullable.
 */
namespace TentataVenditaApp.Domains.ClientePagamenti
{
    public interface IClientePagamentiService
    {
        Task<List<ClientePagamenti>> GetAsync();
        Task<ClientePagamenti?> InsertAsync(ClientePagamenti ClientePagamenti);
        Task<List<ClientePagamenti>?> InsertBulkAsync(List<ClientePagamenti> Articoli);
        Task TruncateAsync();
    }
}
