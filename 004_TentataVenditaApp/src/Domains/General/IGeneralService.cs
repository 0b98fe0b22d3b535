/*
 * Declares async completion checks, three enablement checks, a nullable riepilogo document, and an
 * agente total update.
 */
namespace TentataVenditaApp.Domains.General;

public interface IGeneralService
{
    Task<bool> IsGiroClientiDoneAsync();
    Task<bool> IsKmAndVersamentoDoneAsync();
    Task<bool> IsInventarioDoneAsync();
    Task<bool> IsFineGiroEnabled();
    Task<bool> IsInventarioEnabled();
    Task<bool> IsEsportaDatiEnabled();
    Task<string?> GenerateDocumentRiepilogoAsync();
    Task UpdateAgenteTotal();
}
