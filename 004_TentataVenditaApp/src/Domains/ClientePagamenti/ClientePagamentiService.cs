/*
 * Wraps DatabaseContext for the ClientePagamenti table. Reads return all rows, inserts pass the
 * given items through to the context and return them unchanged, and TruncateAsync removes the
 * table through the context.
 */
using TentataVenditaApp.Data;

namespace TentataVenditaApp.Domains.ClientePagamenti
{
    public class ClientePagamentiService : IClientePagamentiService
    {
        private readonly DatabaseContext _context;

        public ClientePagamentiService(DatabaseContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Materialises every row into a list, so an empty table gives an empty list.
        /// </summary>
        public async Task<List<ClientePagamenti>> GetAsync()
        {
            return (await _context.GetAllAsync<ClientePagamenti>()).ToList();
        }

        public async Task<ClientePagamenti> InsertAsync(ClientePagamenti ClientePagamenti)
        {
            await _context.AddItemAsync(ClientePagamenti);
            return ClientePagamenti;
        }

        /// <summary>
        /// Despite the parameter name, the list holds ClientePagamenti rows.
        /// </summary>
        public async Task<List<ClientePagamenti>> InsertBulkAsync(List<ClientePagamenti> Articoli)
        {
            await _context.AddItemsAsync(Articoli);
            return Articoli;
        }

        public async Task TruncateAsync()
        {
            await _context.RemoveTable<ClientePagamenti>();
        }
    }
}
