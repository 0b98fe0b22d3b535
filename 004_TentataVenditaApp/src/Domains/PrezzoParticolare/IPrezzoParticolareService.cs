/*
 * Declares a nullable async lookup of PrezzoParticolare by codiceCliente and artCod, plus bulk
 * insert and truncation.
 */
namespace TentataVenditaApp.Domains.PrezzoParticolare
{
    public interface IPrezzoParticolareService
    {
        Task<PrezzoParticolare?> GetAsync(string codiceCliente, int artCod);
        Task<List<PrezzoParticolare>?> InsertBulkAsync(List<PrezzoParticolare> items);
        Task TruncateAsync();
    }
}
