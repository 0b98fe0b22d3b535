/*
 * Reads and bulk-loads the GruppiClienti table through DatabaseContext; the lookup by code never
 * returns null.
 */
using TentataVenditaApp.Data;

namespace TentataVenditaApp.Domains.GruppiClienti;

public class GruppoClienteService : IGruppoClienteService
{
    private readonly DatabaseContext _context;

    public GruppoClienteService(DatabaseContext context)
    {
        this._context = context;
    }

    public async Task<IList<GruppoCliente>> GetAsync()
    {
        var gruppiClienti = await this._context.GetAllAsync<GruppoCliente>();

        return gruppiClienti.ToList();
    }

    public async Task<GruppoCliente> GetAsync(int code)
    {
        var gruppiClienti = await this._context.GetFilteredAsync<GruppoCliente>(g => g.GrcCod == code);

        // When no row has this GrcCod, a fresh GruppoCliente with default values (GrcCod 0, null
        // string, false flags, count 0) is returned, so callers cannot spot a missing group with a
        // null check.
        return gruppiClienti.FirstOrDefault() ?? new GruppoCliente();
    }

    public async Task<List<GruppoCliente>> InsertBulkAsync(List<GruppoCliente> clienti)
    {
        await this._context.AddItemsAsync(clienti);

        return clienti;
    }

    public async Task TruncateAsync()
    {
        await _context.RemoveTable<GruppoCliente>();
    }
}
