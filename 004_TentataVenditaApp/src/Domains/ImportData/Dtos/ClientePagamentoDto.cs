/*
 * Import record of two integer codes and one string code, all prefixed GrcPagam.
 */
namespace TentataVenditaApp.Domains.ImportData.Dtos;

public class ClientePagamentoDto
{
    public int GrcPagamGrcCod { get; set; }

    public string GrcPagamFamigliaCod { get; set; }

    public int GrcPagamPagCod { get; set; }
}
