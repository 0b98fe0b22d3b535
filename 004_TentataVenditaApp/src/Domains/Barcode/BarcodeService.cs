/*
 * Wraps DatabaseContext for the Barcode table. Inserts write through the context and hand back the
 * same instances they were given, and TruncateAsync hands removal of the table to the context.
 */
using TentataVenditaApp.Data;

namespace TentataVenditaApp.Domains.Barcode
{
    public class BarcodeService : IBarcodeService
    {
        private readonly DatabaseContext _context;

        public BarcodeService(DatabaseContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Loads every row and keeps only the first, so an empty table gives null.
        /// </summary>
        public async Task<Barcode> GetAsync()
        {
            return (await _context.GetAllAsync<Barcode>()).FirstOrDefault();
        }

        public async Task<Barcode> InsertAsync(Barcode Barcode)
        {
            await _context.AddItemAsync(Barcode);
            return Barcode;
        }

        public async Task<List<Barcode>> InsertBulkAsync(List<Barcode> Barcode)
        {
            await _context.AddItemsAsync(Barcode);
            return Barcode;
        }

        public async Task TruncateAsync()
        {
            await _context.RemoveTable<Barcode>();
        }
    }
}
