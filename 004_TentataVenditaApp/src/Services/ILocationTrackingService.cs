using TentataVenditaApp.Models;

namespace TentataVenditaApp.Services;

/// <summary>
/// Service responsible for sending location updates
/// </summary>
public interface ILocationTrackingService
{
    /// <summary>
    /// Inserts the provided location data
    /// </summary>
    Task<bool> InsertLocationAsync(LocationData locationData);

    /// <summary>
    /// Tests if the database connection is working
    /// </summary>
    Task<bool> TestConnectionAsync();
}
