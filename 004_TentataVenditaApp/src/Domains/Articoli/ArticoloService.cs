/*
 * Gives access to the Articoli table through DatabaseContext: read all rows, read one by code,
 * filter by a caller-supplied expression, add one or many rows, and clear the table. Each method
 * makes one context call and returns either that result or the object it was given.
 */
using System.Linq.Expressions;
using TentataVenditaApp.Data;

namespace TentataVenditaApp.Domains.Articoli;

public class ArticoloService : IArticoloService
{
    private readonly DatabaseContext _context;

    public ArticoloService(DatabaseContext context)
    {
        _context = context;
    }
    
    /// <inheritdoc />
    public async Task<IList<Articolo>> GetAsync()
    {
        var result = await _context.GetAllAsync<Articolo>();

        // Materializes the context's result into a list so callers can index it and add to it.
        return result.ToList();
    }

    /// <inheritdoc />
    public async Task<Articolo> GetAsync(int artCod)
    {
        var result = await _context.GetFilteredAsync<Articolo>(x => x.ArtCod == artCod);
        
        // Returns null when no article has this code.
        return result.FirstOrDefault();
    }

    /// <inheritdoc />
    public async Task<IEnumerable<Articolo>> GetByCriteriaAsync(Expression<Func<Articolo, bool>> criteria)
    {
        try
        {
            // The expression is passed straight to the context, so only predicates the SQLite LINQ
            // provider can translate will work.
            return await _context.GetFilteredAsync(criteria);
        }
        catch (Exception e)
        {
            // Logs to the console, then `throw;` rethrows the same exception with its stack trace
            // intact.
            Console.WriteLine("Error {0}", e);
            throw;
        }
    }

    /// <inheritdoc />
    public async Task<Articolo> InsertAsync(Articolo articolo)
    {
        await _context.AddItemAsync(articolo);

        // Returns the same instance that was passed in.
        return articolo;
    }
    
    /// <inheritdoc />
    public async Task<List<Articolo>> InsertBulkAsync(List<Articolo> articoli)
    {
        await _context.AddItemsAsync(articoli);

        return articoli;
    }


    /// <inheritdoc />
    public async Task TruncateAsync()
    {
        await _context.RemoveTable<Articolo>();
    }
}
