/*
 * Treats the Agente table as a single record. Each method loads the first row, changes or reads
 * one field, and writes the whole row back. UpdateAsync is the only method that also recalculates
 * HeadGiroP and refreshes Shared.SharedResources.Agente. The reset and print-flag methods update
 * only the database row and leave the shared copy unchanged.
 */
using TentataVenditaApp.Domains.Agente;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Domains.Settings;

public class AgenteService : IAgenteService
{
    private readonly Data.DatabaseContext _context;

    public AgenteService(Data.DatabaseContext context)
    {
        _context = context;
    }

    /// <inheritdoc />
    public async Task<Agente.Agente> GetAsync()
    {
        var result = await _context.GetAllAsync<Agente.Agente>();

        // Returns null when the table is empty, and every method below checks for that.
        return result.FirstOrDefault();
    }

    /// <inheritdoc />
    public async Task<Agente.Agente> InsertAsync(Agente.Agente agente)
    {
        await _context.AddItemAsync(agente);

        return agente;
    }

    /// <inheritdoc />
    public async Task<Agente.Agente> UpdateAsync(Agente.Agente agente)
    {
        // DayOfWeek runs from Sunday = 0 to Saturday = 6, so adding 1 gives 1 to 7. For example, a
        // Monday HeadDataGiro gives HeadGiroP = 2.
        agente.HeadGiroP = ((int)(agente.HeadDataGiro.DayOfWeek + 0)) + 1;

        await _context.UpdateItemAsync(agente);
        // The shared copy is replaced only after the database write, so PrintHeader and other
        // readers of SharedResources see the saved values.
        SharedResources.Agente = agente;
        
        return agente;
    }

    /// <inheritdoc />
    public async Task ResetFineGiro()
    {
        var agente = await GetAsync();

        // With no agent row there is nothing to reset.
        if (agente is null)
            return;

        agente.HeadKmFina = 0; // Km.Finali
        agente.HeadVersaCon = 0; // Versamento Contanti

        await _context.UpdateItemAsync(agente);
    }

    /// <inheritdoc />
    public async Task<bool> IsKmAndVersamentoDoneAsync()
    {
        var agente = await GetAsync();

        if (agente is null)
            return false;

        // Only HeadKmFina is tested: any value above zero returns true, and HeadVersaCon is not
        // checked.
        if (agente.HeadKmFina > 0) return true;

        return false;
    }

    /// <inheritdoc />
    public async Task SetStampaDocumentiEmessiPrintedAsync(bool isPrinted)
    {
        // This is a read-modify-write of the whole row, so other fields keep their stored values,
        // not any values changed in memory since.
        var agente = await GetAsync();

        if (agente is null)
            return;

        agente.IsStampaDocumentiEmessiPrinted = isPrinted;

        await _context.UpdateItemAsync(agente);
    }

    /// <inheritdoc />
    public async Task<bool> IsStampaDocumentiEmessiPrintedAsync()
    {
        var agente = await GetAsync();

        if (agente is null)
            return false;

        return agente.IsStampaDocumentiEmessiPrinted;
    }

    /// <inheritdoc />
    public async Task SetStampaIncassiPrintedAsync(bool isPrinted)
    {
        var agente = await GetAsync();

        if (agente is null)
            return;

        agente.IsStampaIncassiPrinted = isPrinted;

        await _context.UpdateItemAsync(agente);
    }

    /// <inheritdoc />
    public async Task<bool> IsStampaIncassiPrintedAsync()
    {
        var agente = await GetAsync();

        if (agente is null)
            return false;

        return agente.IsStampaIncassiPrinted;
    }

    /// <inheritdoc />
    public async Task SetStampaRiepilogoPrintedAsync(bool isPrinted)
    {
        var agente = await GetAsync();

        if (agente is null)
            return;

        agente.IsStampaRiepilogoPrinted = isPrinted;

        await _context.UpdateItemAsync(agente);
    }

    /// <inheritdoc />
    public async Task<bool> IsStampaRiepilogoPrintedAsync()
    {
        var agente = await GetAsync();

        if (agente is null)
            return false;

        return agente.IsStampaRiepilogoPrinted;
    }

    /// <inheritdoc />
    public async Task SetStampaVariazioniPrintedAsync(bool isPrinted)
    {
        var agente = await GetAsync();

        if (agente is null)
            return;

        agente.IsStampaVariazioniPrinted = isPrinted;

        await _context.UpdateItemAsync(agente);
    }

    /// <inheritdoc />
    public async Task<bool> IsStampaVariazioniPrintedAsync()
    {
        var agente = await GetAsync();

        if (agente is null)
            return false;

        return agente.IsStampaVariazioniPrinted;
    }

    /// <inheritdoc />
    public async Task TruncateAsync()
    {
        await _context.RemoveTable<Agente.Agente>();
    }
}
