/*
 * Declares async Sospeso access: read all or by codiceCliente, read one by codiceCliente and
 * numeroDocumento (declared non-nullable), SospesoViewDto views for all or one cliente, insert,
 * update, bulk insert, truncation, and incassi document generation.
 */
namespace TentataVenditaApp.Domains.Sospeso
{
    public interface ISospesoService
    {
        Task<List<Sospeso>> GetAsync();
        Task<List<Sospeso>?> GetAsync(string codiceCliente);
        Task<List<SospesoViewDto>> GetViewAsync(string codiceCliente);
        Task<List<SospesoViewDto>> GetViewAsync();
        Task<Sospeso> GetAsync(string codiceCliente, string numeroDocumento);
        Task<Sospeso?> InsertAsync(Sospeso sospeso);
        Task<Sospeso?> UpdateAsync(Sospeso sospeso);
        Task<List<Sospeso>?> InsertBulkAsync(List<Sospeso> articoli);
        Task TruncateAsync();
        Task<string> GenerateDocumentIncassiAsync();
    }
}
