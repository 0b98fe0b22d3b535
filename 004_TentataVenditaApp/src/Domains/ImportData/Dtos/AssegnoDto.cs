/*
 * Import record declared as a record class, so two instances compare equal when all nine
 * properties match, not by reference.
 */
namespace TentataVenditaApp.Domains.ImportData.Dtos;

public record class AssegnoDto
{
    public int DasId { get; set; }
    public short DasAge { get; set; }
    public DateTime DasData { get; set; }
    public long DasNum { get; set; }
    public int DasAbi { get; set; }
    public int DasCab { get; set; }
    public decimal DasImp { get; set; }
    public int DasXe { get; set; }
    public string DasCliente { get; set; }
}
