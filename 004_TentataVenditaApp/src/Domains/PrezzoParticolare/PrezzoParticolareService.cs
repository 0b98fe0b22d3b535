/*
 * Thin access to the PrezzoParticolare table: lookup by client code and article, bulk insert, and
 * table removal, all through the shared DatabaseContext.
 */
using System;
using System.Collections.Generic;
using TentataVenditaApp.Data;

namespace TentataVenditaApp.Domains.PrezzoParticolare
{
    public class PrezzoParticolareService : IPrezzoParticolareService
    {
        private readonly DatabaseContext _context;

        public PrezzoParticolareService(DatabaseContext context)
        {
            _context = context;
        }
        public async Task<PrezzoParticolare> GetAsync(string codiceCliente, int artCod)
        {
            // Gives the first row matching both client code and article, or null when none
            // matches. With several matching rows, the filter does not fix which one comes first.
            return (await _context.GetFilteredAsync<PrezzoParticolare>(x => x.PpeClFo == codiceCliente && x.PpeCodart == artCod)).FirstOrDefault();
        }

        public async Task<List<PrezzoParticolare>> InsertBulkAsync(List<PrezzoParticolare> items)
        {
            await _context.AddItemsAsync(items);
            return items;
        }

        public async Task TruncateAsync()
        {
            await _context.RemoveTable<PrezzoParticolare>();
        }
    }
}
