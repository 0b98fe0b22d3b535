/*
 * Declares async access to Barcode records: a nullable unkeyed read, single and bulk inserts, and
 * truncation.
 */
namespace TentataVenditaApp.Domains.Barcode
{
    public interface IBarcodeService
    {
        Task<Barcode?> GetAsync();
        Task<Barcode?> InsertAsync(Barcode Barcode);
        Task<List<Barcode>?> InsertBulkAsync(List<Barcode> Barcode);
        Task TruncateAsync();
    }
}
