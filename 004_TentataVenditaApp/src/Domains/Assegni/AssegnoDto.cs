/*
 * A flat view of a cheque row plus AnaDesc, the client name that AssegnoService.GetAllViewAsync
 * adds from its left join with Clienti.
 */
using SQLite;

namespace TentataVenditaApp.Domains.Assegni;

public record AssegnoDto
{
    public int DasId { get; set; }

    public short DasAge { get; set; }

    public DateTime DasData { get; set; }

    public string DasNum { get; set; }

    public string DasAbi { get; set; }

    public string DasCab { get; set; }

    public decimal DasImp { get; set; }

    public int DasXe { get; set; }

    public string DasCliente { get; set; }

    public string? AnaDesc { get; set; }
}
