/*
 * Reads and writes clients through DatabaseContext in two shapes. Whole Cliente rows come from the
 * table, and ClienteDto rows come from a SQL join with GruppiClienti. The list reads drop clients
 * flagged ClNoBolle. Lookup by code answers blank or "00000" codes with an unsaved placeholder
 * client instead of querying.
 */
using TentataVenditaApp.Data;

namespace TentataVenditaApp.Domains.Clienti
{
    public class ClienteService : IClienteService
    {
        private readonly DatabaseContext _context;

        public ClienteService(DatabaseContext context)
        {
            _context = context;
        }

        public async Task<IList<Cliente>> GetAsync()
        {
            var clienti = (await _context.GetAllAsync<Cliente>()).ToList();
            // Drops clients flagged ClNoBolle, so this list agrees with the WHERE ClNoBolle=0
            // filter of the list view.
            clienti.RemoveAll(x => x.ClNoBolle);
            return clienti;
        }

        public async Task<IList<ClienteDto>> GetViewAsync()
        {
            // The LEFT JOIN keeps clients with no matching group, and || joins address and city
            // with a newline between them.
            var sql = "SELECT c.*, c.AnaIndirizzo || '\n' || c.AnaCitta AS IndirizzoCompleto, g.GrcCod, g.GrcPagaDopo, g.GrcClFatt, g.GrcResiBollaSingola FROM Clienti c LEFT JOIN GruppiClienti g on g.GrcCod=c.ClGrCanale WHERE ClNoBolle=0";
            return await _context.QueryAsync<ClienteDto>(sql);
        }

        public async Task<ClienteDto> GetViewAsync(string code)
        {
            // Unlike the list view, this query keeps ClNoBolle clients. The code is passed as a
            // query argument for $code, and no match gives null.
            var sql = "SELECT c.*, c.AnaIndirizzo || '\n' || c.AnaCitta AS IndirizzoCompleto, g.GrcCod, g.GrcPagaDopo, g.GrcClFatt, g.GrcResiBollaSingola FROM Clienti c LEFT JOIN GruppiClienti g on g.GrcCod=c.ClGrCanale WHERE c.ClCod = $code";
            return (await _context.QueryAsync<ClienteDto>(sql, code)).FirstOrDefault();
        }

        public Task<Cliente> GetAsync(string code)
        {
            //Quando chiedo un cliente gestisco anche i cod puliti
            if (string.IsNullOrWhiteSpace(code) || code == "00000")
            {
                return Task.FromResult(new Cliente()
                {
                    ClCod = "00000",
                    AnaRag1 = "Cliente nuovo",
                    ClListino = 1,
                    ClValBol = true
                });
            }

            return _context.GetItemByKeyAsync<Cliente>(code);
        }

        public async Task<Cliente> InsertAsync(Cliente cliente)
        {
            await _context.AddItemAsync(cliente);
            return cliente;
        }

        public async Task<List<Cliente>> InsertBulkAsync(List<Cliente> clienti)
        {
            await _context.AddItemsAsync(clienti);
            return clienti;
        }

        public async Task TruncateAsync()
        {
            await _context.RemoveTable<Cliente>();
        }
    }
}
