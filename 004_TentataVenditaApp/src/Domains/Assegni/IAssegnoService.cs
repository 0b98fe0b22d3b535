/*
 * Declares async reads of Assegno rows and their AssegnoDto view, plus document generation
 * returned as a string.
 */
namespace TentataVenditaApp.Domains.Assegni
{
    public interface IAssegnoService
    {
        Task<string> GenerateDocumentAsync();
        Task<IList<Assegno>> GetAsync();
        Task<IList<AssegnoDto>> GetAllViewAsync();
    }
}
