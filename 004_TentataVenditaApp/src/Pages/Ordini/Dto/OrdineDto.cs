/*
 * Immutable order-row record holding article, quantity, stock and order date values, plus a
 * derived display label for the product type code.
 */
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Pages.Ordini.Dto;

public record OrdineDto
{
    private const int TipoProdottoOrdineUnitaCod = 101;

    public int Id { get; init; }
    public int ArtCod { get; init; }
    public int TipoProdottoOrdineCod { get; init; }
    /// <summary>
    /// 0 shows as blank, 101 as "UNITA'", any other code as its digits (e.g. 7 gives "7").
    /// </summary>
    public string TipoProdottoOrdineCodDisplay => TipoProdottoOrdineCod switch
    {
        0 => string.Empty,
        TipoProdottoOrdineUnitaCod => "UNITA'",
        _ => TipoProdottoOrdineCod.ToString()
    };
    public string ArtDesc { get; init; }
    public decimal Quantity { get; init; }
    public decimal Giacenza { get; init; }
    public DateTime OrderDate { get; init; }

    public OrdineDto()
    {
        ArtDesc = string.Empty;
        // Default read from shared state at construction; an init setter can still override it.
        OrderDate = SharedResources.Agente.HeadDataGiro;
    }
}
