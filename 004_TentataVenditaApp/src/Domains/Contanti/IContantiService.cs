/*
 * Declares async reads of Contanti rows and their ContantiDto view, plus document generation
 * returned as a string.
 */
namespace TentataVenditaApp.Domains.Contanti
{
    public interface IContantiService
    {
        Task<string> GenerateDocumentAsync();
        Task<IList<Contanti>> GetAsync();
        Task<IList<ContantiDto>> GetAllViewAsync();
    }
}
