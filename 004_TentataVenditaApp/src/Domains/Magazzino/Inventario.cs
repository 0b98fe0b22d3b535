/*
 * Maps one SQLite row of the Inventario table, which holds a counted quantity for an article, lot
 * and expiry together with a confirmation flag.
 */
using SQLite;
namespace TentataVenditaApp.Domains.Magazzino;
[Table("Inventario")]
public class Inventario
{
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }

    [Indexed]
    public int CodiceArticolo { get; set; }

    [Ignore]
    public DateOnly? Scadenza { get; set; }

    /// <summary>
    /// SQLite stores this column in place of Scadenza, which is ignored; a null Scadenza is written
    /// as 0001-01-01.
    /// </summary>
    public string ScadenzaString
    {
        get => Scadenza.GetValueOrDefault().ToString("yyyy-MM-dd");
        set => Scadenza = DateOnly.Parse(value);
    }
    public decimal ScaricoEffettivo { get; set; }
    public decimal GiacenzaAutomezzo { get; set; }
    public string Lotto { get; set; } = string.Empty;
    public bool IsConfirmed { get; set; }
}
