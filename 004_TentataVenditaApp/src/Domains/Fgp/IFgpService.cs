/*
 * Declares async Fgp storage: read all or only those for an int gruppoCliente, insert one or many,
 * and truncate.
 */
namespace TentataVenditaApp.Domains.Fgp
{
    public interface IFgpService
    {
        Task<List<Fgp>> GetAsync();
        Task<List<Fgp>> GetAsync(int gruppoCliente);
        Task<Fgp?> InsertAsync(Fgp Fgp);
        Task<List<Fgp>?> InsertBulkAsync(List<Fgp> Articoli);
        Task TruncateAsync();
    }
}
