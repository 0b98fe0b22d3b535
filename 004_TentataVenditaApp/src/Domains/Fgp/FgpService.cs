/*
 * Forwards Fgp reads and writes to DatabaseContext. It can read all rows or only those for one
 * group, insert one row or a list, and clear the table.
 */
using System.Linq.Expressions;
using TentataVenditaApp.Data;

namespace TentataVenditaApp.Domains.Fgp;

public class FgpService : IFgpService
{
    private readonly DatabaseContext _context;
    public FgpService(DatabaseContext context)
    {
        _context = context;
    }
    public async Task<List<Fgp>> GetAsync() => (await _context.GetAllAsync<Fgp>()).ToList();
    /// <summary>
    /// Returns only the rows whose FgpGrFo equals the given group.
    /// </summary>
    public async Task<List<Fgp>> GetAsync(int gruppoCliente) => (await _context.GetFilteredAsync<Fgp>(x => x.FgpGrFo == gruppoCliente)).ToList();
    public async Task<Fgp> InsertAsync(Fgp Fgp)
    {
        await _context.AddItemAsync(Fgp);
        // Returns the same instance that was passed in.
        return Fgp;
    }
    public async Task<List<Fgp>> InsertBulkAsync(List<Fgp> Articoli)
    {
        await _context.AddItemsAsync(Articoli);
        return Articoli;
    }
    public async Task TruncateAsync() => await _context.RemoveTable<Fgp>();
}
