/*
 * Holds one position fix: latitude, longitude and timestamp are always present, while accuracy,
 * altitude, speed, bearing, AgenteId and DeviceId may be null.
 */
namespace TentataVenditaApp.Models
{
    public class LocationData
    {
        public int Id { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public double? Accuracy { get; set; }

        public double? Altitude { get; set; }

        public double? Speed { get; set; }

        public double? Bearing { get; set; }

        public DateTime Timestamp { get; set; }

        public int? AgenteId { get; set; }

        public string? DeviceId { get; set; }
    }
}
