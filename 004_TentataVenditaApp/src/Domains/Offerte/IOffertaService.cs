/*
 * Declares async Offerta reads as OffertaDto and OffertaOmaggiDto lists for a codiceCliente and
 * codiceGruppoCliente pair, three InsertBulkAsync overloads chosen by list element type, and
 * truncation.
 */
namespace TentataVenditaApp.Domains.Offerte
{
    public interface IOffertaService
    {
        Task<List<OffertaDto>?> GetAsync(int codiceCliente, int codiceGruppoCliente);
        Task<List<OffertaOmaggiDto>?> GetOmaggiAsync(int codiceCliente, int codiceGruppoCliente);
        Task<List<Offerta>?> InsertBulkAsync(List<Offerta> offerte);
        Task<List<OffertaOmaggi>?> InsertBulkAsync(List<OffertaOmaggi> omaggi);
        Task<List<OffertaOmaggiControllo>?> InsertBulkAsync(List<OffertaOmaggiControllo> omaggiControllo);
        Task TruncateAsync();
    }
}
