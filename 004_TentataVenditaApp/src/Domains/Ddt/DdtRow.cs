/*
 * Maps the "DdtRow" table of document lines. Each line is keyed by a string and linked by CorRif.
 * The expiry date is held as a DateOnly property the table ignores, and it is persisted through a
 * string property in year-month-day form.
 */
using SQLite;

namespace TentataVenditaApp.Domains.Ddt;

[Table("DdtRow")]
public class DdtRow
{
    [PrimaryKey]
    public string CorId { get; set; }
    public int CorRif { get; set; }
    public int CorProg { get; set; }
    public int CorCodArt { get; set; }
    public string CorDesc { get; set; } = string.Empty;
    public decimal CorQuaCon { get; set; }
    public decimal CorQuaOmaggio { get; set; }
    public decimal CorQuaReso { get; set; }
    public string CorUMisura { get; set; } = string.Empty;
    public decimal CorPrezzo { get; set; }
    public decimal CorSconto1 { get; set; }
    public decimal CorSconto2 { get; set; }
    public string CorSiglaSconto { get; set; } = string.Empty;
    public int CorPercIva { get; set; }
    public decimal CorImporto { get; set; }
    public decimal CorImportoIvato { get; set; }
    public string CorDicitura { get; set; }
    public string CorLotto { get; set; } = string.Empty;
    /// <summary>
    /// SQLite skips this property, so the expiry date is stored only through CorScadenzaString.
    /// </summary>
    [Ignore]
    public DateOnly? CorScadenza { get; set; }
    public string CorScadenzaString
    {
        // A null expiry becomes the default DateOnly, so it is written as "0001-01-01".
        get { return CorScadenza.GetValueOrDefault().ToString("yyyy-MM-dd"); }
        // DateOnly.Parse throws if the stored text is null or not a valid date.
        set { CorScadenza = DateOnly.Parse(value); }
    }
    public int CorTipoPag { get; set; }
}
