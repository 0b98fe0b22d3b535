/*
 * Settings for a database connection; CommandTimeout defaults to 30.
 */
namespace TentataVenditaApp.Configuration
{
    public class SupabaseOptions
    {
        public string ConnectionString { get; set; }
        public int CommandTimeout { get; set; } = 30;
        public string TableName { get; set; }
    }
}
