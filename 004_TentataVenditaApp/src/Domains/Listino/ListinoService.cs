/*
 * Reads and writes price-list rows through the shared database context.
 */
using TentataVenditaApp.Data;

namespace TentataVenditaApp.Domains.Listino
{
    public class ListinoService : IListinoService
    {
        public ListinoService(DatabaseContext context)
        {
            _context = context;
        }

        private readonly DatabaseContext _context;

        public async Task<Listino> GetAsync(int artCod, int numeroListino)
        {
            // Matches on article code and list number only; Validita is not checked. Returns the
            // first match, or null when none match.
            var records = await _context.GetFilteredAsync<Listino>(x => x.CodiceArticolo == artCod && x.NumeroListino == numeroListino);

            return records.FirstOrDefault();
        }

        public async Task<Listino> InsertAsync(Listino listino)
        {
            await _context.AddItemAsync<Listino>(listino);
            return listino;
        }

        public async Task<List<Listino>> InsertBulkAsync(List<Listino> listini)
        {
            await _context.AddItemsAsync<Listino>(listini);
            // Returns the same list instance that was passed in.
            return listini;
        }

        public async Task TruncateAsync()
        {
            await _context.RemoveTable<Listino>();
        }
    }
}
