/*
 * Process-wide static state: the current agent and settings, which any code can set, plus a fixed
 * database file name and the app data directory, read once at type initialization.
 */
namespace TentataVenditaApp.Shared;

using TentataVenditaApp.Domains.Agente;
using TentataVenditaApp.Domains.Settings;
using Microsoft.Maui.Storage;

public static class SharedResources
{
    private const string dbName = "dorrilor.db3";

    public static Agente Agente { get; set; }

    public static Setting Settings { get; set; }

    public static string DbName => dbName;

    private static readonly string dbPath = FileSystem.Current.AppDataDirectory;
    public static string DbPath => dbPath;
}
