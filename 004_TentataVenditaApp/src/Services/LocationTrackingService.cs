/*
 * Writes device location samples to a PostgreSQL table through Npgsql, using the connection
 * string, table name and command timeout from the injected options. Each call opens its own
 * connection and disposes it on return, so calls share no connection state. Both methods turn any
 * database exception into a false result instead of throwing.
 */
using Npgsql;
using TentataVenditaApp.Configuration;
using TentataVenditaApp.Models;

namespace TentataVenditaApp.Services;

/// <summary>
/// Implementazione del servizio di tracciamento location con PostgreSQL
/// </summary>
public class LocationTrackingService : ILocationTrackingService
{
    private readonly SupabaseOptions _options;

    /// <summary>
    /// Initializes a new instance of the <see cref="LocationTrackingService"/> class.
    /// </summary>
    /// <param name="options">The options used to configure access to Supabase. Cannot be <c>null</c>.</param>
    /// <exception cref="ArgumentNullException">Thrown if <paramref name="options"/> is <c>null</c>.</exception>
    public LocationTrackingService(SupabaseOptions options)
    {
        _options = options ?? throw new ArgumentNullException(nameof(options));
    }

    /// <summary>
    /// Testa la connessione a Supabase PostgreSQL
    /// </summary>
    public async Task<bool> TestConnectionAsync()
    {
        try
        {
            await using var connection = new NpgsqlConnection(_options.ConnectionString);
            await connection.OpenAsync();
            // Returns true only if OpenAsync left the connection open; a failure to connect throws
            // and is caught below.
            return connection.State == System.Data.ConnectionState.Open;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Inserisce una location nel database
    /// </summary>
    public async Task<bool> InsertLocationAsync(LocationData locationData)
    {
        // A null argument is the only case that throws. It is checked before the try, so it is not
        // turned into false.
        if (locationData == null)
            throw new ArgumentNullException(nameof(locationData));

        try
        {
            await using var connection = new NpgsqlConnection(_options.ConnectionString);
            await connection.OpenAsync();
            
            // The table name comes from the options and is placed in the SQL text, while every
            // value is sent as a parameter.
            var sql = $@"
                    INSERT INTO {_options.TableName} 
                    (latitude, longitude, accuracy, altitude, speed, bearing, agente_id, device_id)
                    VALUES 
                    (@latitude, @longitude, @accuracy, @altitude, @speed, @bearing, @agente_id, @device_id)";

            await using var command = new NpgsqlCommand(sql, connection);
            command.CommandTimeout = _options.CommandTimeout;

            command.Parameters.AddWithValue("@latitude", locationData.Latitude);
            command.Parameters.AddWithValue("@longitude", locationData.Longitude);
            // Optional readings that are null are sent as DBNull.Value, so each of those columns
            // receives SQL NULL.
            command.Parameters.AddWithValue("@accuracy", locationData.Accuracy ?? (object)DBNull.Value);
            command.Parameters.AddWithValue("@altitude", locationData.Altitude ?? (object)DBNull.Value);
            command.Parameters.AddWithValue("@speed", locationData.Speed ?? (object)DBNull.Value);
            command.Parameters.AddWithValue("@bearing", locationData.Bearing ?? (object)DBNull.Value);
            command.Parameters.AddWithValue("@agente_id", locationData.AgenteId ?? (object)DBNull.Value);
            command.Parameters.AddWithValue("@device_id", locationData.DeviceId ?? (object)DBNull.Value);

            var rows = await command.ExecuteNonQueryAsync();
            // ExecuteNonQueryAsync returns the affected row count, so a single-row insert yields 1
            // and therefore true.
            return rows > 0;
        }
        catch (Exception)
        {
            return false;
        }
    }
}
