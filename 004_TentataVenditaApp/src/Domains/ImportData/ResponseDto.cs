/*
 * Generic result wrapper holding either an item of type T or an error message.
 */
namespace TentataVenditaApp.Domains.ImportData;

public class ResponseDto<T>
{
  public T? Item { get; set; }

  public string? Error { get; set; }
}
