/*
 * Declares async access to Cliente records keyed by a string code, offering both the entity and a
 * ClienteDto view, plus single and bulk inserts and truncation.
 */
namespace TentataVenditaApp.Domains.Clienti
{
    public interface IClienteService
    {
        Task<IList<Cliente>> GetAsync();
        Task<IList<ClienteDto>> GetViewAsync();
        Task<ClienteDto?> GetViewAsync(string code);
        Task<Cliente?> GetAsync(string code);
        Task<Cliente?> InsertAsync(Cliente cliente);
        Task<List<Cliente>?> InsertBulkAsync(List<Cliente> clienti);
        Task TruncateAsync();
    }
}
