/*
 * A SQLite-mapped row for the "Settings" table holding the agent code, two printer names and a
 * test flag, with Id assigned by auto-increment.
 */
using SQLite;

namespace TentataVenditaApp.Domains.Settings;

[Table("Settings")]
public class Setting
{
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }
    
    public int AgenteCod { get; set; }

    public string PrinterName { get; set; }
    
    public string PrinterNameSecondary { get; set; }

    public bool IsTestEnvironment { get; set; }
}
