/*
 * Declares async inventario handling: initialize, save one lotto DTO per artCod, read entries and
 * articoli with lotti, check completion, reset, truncate and generate a document.
 */
namespace TentataVenditaApp.Domains.Magazzino;

public interface IInventarioService
{
    Task<List<Inventario>> GetAllAsync();
    Task<List<TentataVenditaApp.Domains.Magazzino.Dto.InventarioArticoloDto>> GetArticoliConLottiAsync();
    Task<bool> IsInventarioDoneAsync();
    Task<bool> InitializeAsync();
    Task<bool> SaveAsync(int artCod, TentataVenditaApp.Domains.Magazzino.Dto.InventarioLottoDto lotto);
    Task ResetAsync();
    Task<string> GenerateDocumentAsync();
    Task TruncateAsync();
}
