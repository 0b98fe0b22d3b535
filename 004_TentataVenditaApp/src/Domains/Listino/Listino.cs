/*
 * Price-list row in SQLite: one price per article code and list number, indexed by article code.
 */
using SQLite;
using System.Text.Json.Serialization;
using TentataVenditaApp.Data;

namespace TentataVenditaApp.Domains.Listino;

[Table("Listino")]
public class Listino
{
    public int NumeroListino { get; set; }
    public DateTime Validita { get; set; }

    [Indexed]
    public int CodiceArticolo { get; set; }

    public decimal PrezzoListino { get; set; }
}
