/*
 * Result of an import: success flag, required type label and an optional exception.
 */
namespace TentataVenditaApp.Domains.ImportData
{
  public class ResponseImportDto
  {
    public required bool Success { get; set; }

    public required string Type { get; set; }

    public Exception Exception { get; set; }
  }
}
