/*
 * Declares async Giro access where one entry is addressed by giorno, codiceCliente and progr; it
 * reads entries and GiroClienteDto views per giorno, marks one entry or a whole giorno done, and
 * reports completion.
 */
namespace TentataVenditaApp.Domains.Giro
{
    public interface IGiroService
    {
        Task<List<Giro>> GetAsync();
        Task<Giro?> GetAsync(int giorno, string codiceCliente, int progr);
        Task<IList<GiroClienteDto>> GetGiroClientiAsync(int giorno);
        Task<IList<GiroClienteDto>> GetGiroClientiApertiAsync(int giorno);
        Task<bool> IsGiroClientiDoneAsync();
        Task<Giro?> InsertAsync(Giro Giro);
        Task SetGiroClienteDoneAsync(int giorno, string codiceCliente, int progr);
        Task SetGiriDoneAsync(int giorno);
        Task<List<Giro>?> InsertBulkAsync(List<Giro> giri);
        Task TruncateAsync();
    }
}
