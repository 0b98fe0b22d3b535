/*
 * Declares async GruppoCliente access: read all or by int code with a nullable result, bulk
 * insert, and truncation.
 */
namespace TentataVenditaApp.Domains.GruppiClienti
{
    public interface IGruppoClienteService
    {
        Task<IList<GruppoCliente>> GetAsync();
        Task<GruppoCliente?> GetAsync(int code);
        Task<List<GruppoCliente>> InsertBulkAsync(List<GruppoCliente> clienti);
        Task TruncateAsync();
    }
}
