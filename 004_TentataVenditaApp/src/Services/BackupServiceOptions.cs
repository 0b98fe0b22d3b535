/*
 * Holds the settings for a backup: the connection string given at construction, the file extension
 * (.bak by default), checksum use (on by default), the folder name and a local-time flag.
 */
namespace TentataVenditaApp.Services;

public class BackupServiceOptions
{
    private const string DefaultFileExtension = ".bak";

    public BackupServiceOptions(string connectionString)
    {
        ConnectionString = connectionString;
    }

    public string FileExtension { get; set; } = DefaultFileExtension;
    public bool UseChecksum { get; set; } = true;
    public string ConnectionString { get; set; }
    public string FolderName { get; set; }
    public bool UseLocalTime { get; set; }
}
