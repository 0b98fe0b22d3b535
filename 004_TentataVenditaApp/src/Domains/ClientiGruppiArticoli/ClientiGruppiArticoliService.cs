/*
 * Wraps DatabaseContext for the ClientiGruppiArticoli table. It reads all rows or the row for one
 * FgpCodart, inserts rows singly or in bulk and hands back the same instances, and removes the
 * table through the context.
 */
using TentataVenditaApp.Data;

namespace TentataVenditaApp.Domains.ClientiGruppiArticoli
{
    public class ClientiGruppiArticoliService : IClientiGruppiArticoliService
    {
        private readonly DatabaseContext _context;

        public ClientiGruppiArticoliService(DatabaseContext context)
        {
            _context = context;
        }

        public async Task<IList<ClientiGruppiArticoli>> GetAsync()
        {
            return (await _context.GetAllAsync<ClientiGruppiArticoli>()).ToList();
        }

        public async Task<ClientiGruppiArticoli> GetAsync(int artCod)
        {
            // Filters on FgpCodart, not on the indexed GrcCod. When several rows share the code
            // only the first is returned, and no match gives null.
            return (await _context.GetFilteredAsync<ClientiGruppiArticoli>(x => x.FgpCodart == artCod)).FirstOrDefault();
        }

        public async Task<ClientiGruppiArticoli> InsertAsync(ClientiGruppiArticoli clientiGruppiArticoli)
        {
            await _context.AddItemAsync(clientiGruppiArticoli);
            return clientiGruppiArticoli;
        }

        public async Task<List<ClientiGruppiArticoli>> InsertBulkAsync(List<ClientiGruppiArticoli> clientiGruppiArticoli)
        {
            await _context.AddItemsAsync(clientiGruppiArticoli);
            return clientiGruppiArticoli;
        }

        public async Task TruncateAsync()
        {
            await _context.RemoveTable<ClientiGruppiArticoli>();
        }
    }
}
