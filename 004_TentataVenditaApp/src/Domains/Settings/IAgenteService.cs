/*
 * Declares async access to an Agente read without a key, four paired set and check flags for
 * printed stampe, a fine giro reset, a km and versamento check, and truncation. The type is
 * written Agente.Agente because inside TentataVenditaApp.Domains the bare name resolves to the
 * Agente namespace.
 */
using TentataVenditaApp.Domains.Agente;

namespace TentataVenditaApp.Domains.Settings
{
    public interface IAgenteService
    {
        Task<Agente.Agente?> GetAsync();
        Task<Agente.Agente> InsertAsync(Agente.Agente agente);
        Task<Agente.Agente> UpdateAsync(Agente.Agente agente);
        Task SetStampaDocumentiEmessiPrintedAsync(bool isPrinted);
        Task<bool> IsStampaDocumentiEmessiPrintedAsync();
        Task SetStampaIncassiPrintedAsync(bool isPrinted);
        Task<bool> IsStampaIncassiPrintedAsync();
        Task SetStampaRiepilogoPrintedAsync(bool isPrinted);
        Task<bool> IsStampaRiepilogoPrintedAsync();
        Task SetStampaVariazioniPrintedAsync(bool isPrinted);
        Task<bool> IsStampaVariazioniPrintedAsync();
        Task ResetFineGiro();
        Task<bool> IsKmAndVersamentoDoneAsync();
        Task TruncateAsync();
    }
}
