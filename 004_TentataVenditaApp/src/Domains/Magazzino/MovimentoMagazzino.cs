/*
 * Stock movement stored in SQLite, with its expiry saved as text.
 */
using SQLite;

namespace TentataVenditaApp.Domains.Magazzino;

[Table("MovimentiMagazzino")]
public class MovimentoMagazzino
{
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }

    public int NumeroDocumento { get; set; }

    public TipoDocumento TipoDocumento { get; set; }

    [Indexed]
    public int CodiceArticolo { get; set; }

    public decimal Quantita { get; set; }

    /// <summary>
    /// Not stored; the column is ScadenzaString below.
    /// </summary>
    [Ignore]
    public DateOnly? Scadenza { get; set; }

    public string ScadenzaString
    {
        get => Scadenza.GetValueOrDefault().ToString("yyyy-MM-dd");
        // A null Scadenza is saved as 0001-01-01 and reads back as that date, not as null. Parse
        // throws on unreadable text.
        set => Scadenza = DateOnly.Parse(value);
    }

    public DateTime Data { get; set; }

    public string Lotto { get; set; } = string.Empty;
}
