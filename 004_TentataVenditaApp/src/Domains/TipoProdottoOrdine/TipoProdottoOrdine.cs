/*
 * Maps the TipoProdottoOrdine SQLite table, keyed by Codice, with a description.
 */
using SQLite;

namespace TentataVenditaApp.Domains.TipoProdottoOrdine;


[Table("TipoProdottoOrdine")]
public class TipoProdottoOrdine
{
    [PrimaryKey]
    public int Codice { get; set; }

    public string Descrizione { get; set; }
}
