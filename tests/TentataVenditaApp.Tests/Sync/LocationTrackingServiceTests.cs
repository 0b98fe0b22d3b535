/*
 * Writes a location through LocationTrackingService into PostgreSQL, then reads it back with a
 * direct Npgsql query keyed on a fresh device id; the second test points the service at a refused
 * port and expects false from both calls instead of an exception.
 */
using Npgsql;
using TentataVenditaApp.Configuration;
using TentataVenditaApp.Models;
using TentataVenditaApp.Services;
using Xunit;

namespace TentataVenditaApp.Tests.Sync;

/// <summary>
/// Location rows against the PostgreSQL that tests/servers.sh starts (TV_PG_CONNECTION, table "locations").
/// </summary>
public class LocationTrackingServiceTests
{
    private static string ConnectionString => Environment.GetEnvironmentVariable("TV_PG_CONNECTION")
        ?? throw new InvalidOperationException("TV_PG_CONNECTION non impostata: avviare i server (tests/servers.sh)");

    [Fact]
    public async Task ALocationWrittenThroughTheServiceReadsBack()
    {
        var service = new LocationTrackingService(new SupabaseOptions { ConnectionString = ConnectionString, TableName = "locations" });
        // A new GUID per run limits the lookup below to this test's row, even when the table still
        // holds rows from earlier runs.
        var device = Guid.NewGuid().ToString();

        Assert.True(await service.TestConnectionAsync());
        Assert.True(await service.InsertLocationAsync(new LocationData { Latitude = 45.46, Longitude = 9.19, Speed = 12.5, AgenteId = 7, DeviceId = device }));

        await using var connection = new NpgsqlConnection(ConnectionString);
        await connection.OpenAsync();
        await using var command = new NpgsqlCommand("SELECT latitude, longitude, speed, agente_id, accuracy FROM locations WHERE device_id = @device", connection);
        command.Parameters.AddWithValue("@device", device);
        await using var reader = await command.ExecuteReaderAsync();
        Assert.True(await reader.ReadAsync());
        // Accuracy was never set, so it must be stored as NULL; the tuple compares the five
        // columns in the query's order.
        Assert.Equal((45.46, 9.19, 12.5, 7, true), (reader.GetDouble(0), reader.GetDouble(1), reader.GetDouble(2), reader.GetInt32(3), reader.IsDBNull(4)));
    }

    [Fact]
    public async Task TheServiceAnswersFalseWhenTheServerRefuses()
    {
        // The same server settings with only the port changed to 1, so opening the connection is
        // refused.
        var refused = new NpgsqlConnectionStringBuilder(ConnectionString) { Port = 1 }.ConnectionString;
        var service = new LocationTrackingService(new SupabaseOptions { ConnectionString = refused, TableName = "locations" });

        Assert.False(await service.TestConnectionAsync());
        Assert.False(await service.InsertLocationAsync(new LocationData { Latitude = 45.46, Longitude = 9.19 }));
    }
}
