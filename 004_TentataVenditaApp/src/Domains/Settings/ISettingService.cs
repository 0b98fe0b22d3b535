/*
 * Declares async read, insert and update of Setting, plus SetAgenteAsync, which takes an id and an
 * agente value.
 */
namespace TentataVenditaApp.Domains.Settings
{
    public interface ISettingService
    {
        Task<Setting> GetAsync();
        Task<Setting> InsertAsync(Setting setting);
        Task<Setting> UpdateAsync(Setting setting);
        Task<Setting> SetAgenteAsync(int id, int agente);
    }
}
