/*
 * Reads and writes TipoProdottoOrdine rows through the shared DatabaseContext. It lists all rows,
 * looks one up by code, bulk-inserts, and empties the table.
 */
using System.Linq.Expressions;
using TentataVenditaApp.Data;

namespace TentataVenditaApp.Domains.TipoProdottoOrdine;

public class TipoProdottoOrdineService : ITipoProdottoOrdineService
{
    private readonly DatabaseContext _context;

    public TipoProdottoOrdineService(DatabaseContext context)
    {
        _context = context;
    }


    public async Task<IList<TipoProdottoOrdine>> GetAsync()
    {
        return (await _context.GetAllAsync<TipoProdottoOrdine>()).ToList();
    }

    public async Task<TipoProdottoOrdine> GetAsync(int codice)
    {
        // When no row matches, this returns a new instance with Codice 0 and a null Descrizione
        // instead of null.
        return (await _context.GetFilteredAsync<TipoProdottoOrdine>(x => x.Codice == codice)).FirstOrDefault() ?? new TipoProdottoOrdine();
    }

    public async Task<List<TipoProdottoOrdine>> InsertBulkAsync(List<TipoProdottoOrdine> tipiProdottoOrdine)
    {
        await _context.AddItemsAsync(tipiProdottoOrdine);
        // The same list instance passed in is returned.
        return tipiProdottoOrdine;
    }

    public async Task TruncateAsync()
    {
        await _context.RemoveTable<TipoProdottoOrdine>();
    }
}
