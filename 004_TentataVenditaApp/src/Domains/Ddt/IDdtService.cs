/*
 * Declares async Ddt and DdtRow operations keyed by an int rif: reads, upsert of a header together
 * with its rows, marking printed, deletion, table setup and string document generation.
 */
namespace TentataVenditaApp.Domains.Ddt;

public interface IDdtService
{
    Task<Ddt?> GetAsync(int rif);
    Task<List<DdtRow>> GetRowsAsync(int rif);
    Task<List<Ddt>> GetAllAsync();
    Task<List<DdtRow>> GetAllRowsAsync();
    Task<List<DdtClienteDto>> GetAllViewAsync(bool inPark = false);
    Task<Ddt?> GetLastAsync();
    Task<Ddt?> UpsertAsync(Ddt ddt, List<DdtRow> rows);
    Task<Ddt?> SetPrintedAsync(int rif, int ddtRifReso = 0);
    Task DeleteAsync(int rif);
    Task TruncateAsync();
    Task<string> GenerateDocumentAsync(int ddtRif, int ddtRifReso, List<int> ddtPagamentiDiversi);
    Task<string> GenerateDocumentDocumentiEmessiAsync();
    Task CreateTableAsync();
}
