/*
 * Declares async Incasso storage keyed by an int id, with lookups by cliente or by tipoDocumento
 * plus numeroDocumento, IncassoClienteDto views optionally filtered by tipoDocumento, upsert,
 * marking printed, deletion, table setup and document generation.
 */
namespace TentataVenditaApp.Domains.Incasso;

public interface IIncassoService
{
    Task<List<Incasso>?> GetAsync();
    Task<List<IncassoClienteDto>?> GetIncassoClientiAsync();
    Task<List<IncassoClienteDto>?> GetIncassoClientiAsync(string tipoDocumento);
    Task<Incasso?> GetAsync(int id);
    Task<List<Incasso>?> GetByClienteAsync(string codiceCliente);
    Task<Incasso?> GetByTipoAndNumeroDocumentoAsync(string tipoDocumento, int numeroDocumento);
    Task<Incasso?> UpsertAsync(Incasso incasso);
    Task<Incasso?> SetPrintedAsync(int id);
    Task<Incasso?> DeleteAsync(int id);
    Task TruncateAsync();
    Task CreateTableAsync();
    Task<string> GenerateDocumentAsync(int incassoRif);

}
