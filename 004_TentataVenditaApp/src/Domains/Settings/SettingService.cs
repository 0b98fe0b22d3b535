/*
 * Treats the Settings table as a single record: GetAsync returns its first row or null, and the
 * update methods write a whole row back.
 */
namespace TentataVenditaApp.Domains.Settings;

public class SettingService : ISettingService
{
    private readonly Data.DatabaseContext _context;

    public SettingService(Data.DatabaseContext context)
    {
        _context = context;
    }

    /// <inheritdoc />
    public async Task<Setting> GetAsync()
    {
        var result = await _context.GetAllAsync<Setting>();

        return result.FirstOrDefault();
    }

    /// <inheritdoc />
    public async Task<Setting> InsertAsync(Setting setting)
    {
        await _context.AddItemAsync(setting);

        return setting;
    }

    /// <inheritdoc />
    public async Task<Setting> SetAgenteAsync(int id, int agente)
    {
        // The setting is found by taking the first row. If InsertAsync has not yet stored a row,
        // setting is null and the assignment below throws.
        var setting = await GetAsync();
        
        setting.AgenteCod = agente;

        await _context.UpdateItemAsync(setting);

        return setting;
    }

    public async Task<Setting> UpdateAsync(Setting setting)
    {
        await _context.UpdateItemAsync(setting);

        return setting;
    }
}
