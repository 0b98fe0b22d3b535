/*
 * Inventory view of an article whose totals are recalculated on every read from its batch lines.
 * Each batch compares its recorded stock with the counted quantities to flag mismatches.
 */
namespace TentataVenditaApp.Domains.Magazzino.Dto;

/// <summary>
/// DTO per la visualizzazione e l'inventario degli articoli
/// </summary>
public record InventarioArticoloDto
{
    public int ArtCod { get; set; }
    public string ArtDesc { get; set; }
    public string ArtUmisura { get; set; }
    public string ArtSiglaSconto { get; set; }
    /// <summary>
    /// These totals have no stored value and always reflect the current Lotti list; an empty list
    /// gives 0.
    /// </summary>
    public decimal Giacenza => Lotti.Sum(l => l.Giacenza);
    public decimal ScaricoEffettivo => Lotti.Sum(l => l.ScaricoEffettivo);
    public List<InventarioLottoDto> Lotti { get; set; } = new();
    public decimal Inventario => Lotti.Sum(l => l.Inventario);
    /// <summary>
    /// True whenever total stock differs from the counted total; it never returns null.
    /// </summary>
    public bool? IsMismatched => Giacenza != Inventario;
    public bool IsInventarioMandatory { get; set; }
    public bool IsConfirmed { get; set; }
}

/// <summary>
/// DTO per la visualizzazione dei lotti all'interno di InventarioArticoloDto
/// </summary>
public record InventarioLottoDto
{
    public int Id { get; set; }
    public string Lotto { get; set; }
    public DateOnly? Scadenza { get; set; }
    public string ScadenzaString
    {
        // A null Scadenza formats as 0001-01-01. The setter uses DateOnly.Parse, which throws on
        // text it cannot read.
        get => Scadenza.GetValueOrDefault().ToString("yyyy-MM-dd");
        set => Scadenza = DateOnly.Parse(value);
    }
    public decimal Giacenza { get; set; }
    public decimal ScaricoEffettivo { get; set; }
    public decimal GiacenzaAutomezzo { get; set; }
    public decimal Resi { get; set; }
    /// <summary>
    /// Example: ScaricoEffettivo 3 plus GiacenzaAutomezzo 5 gives 8, so a Giacenza of 8 is not a
    /// mismatch. Resi is not counted.
    /// </summary>
    public decimal Inventario => ScaricoEffettivo + GiacenzaAutomezzo;
    public bool IsMismatched => Giacenza != Inventario;
    public bool IsInventarioMandatory { get; set; }
    public bool IsConfirmed { get; set; }
}
