/*
 * Flat result row for GiroService's joined Clienti and Giro queries; sqlite-net fills properties
 * whose names match result columns, and IndirizzoCompleto comes from the query's computed alias.
 */
namespace TentataVenditaApp.Domains.Giro;

public class GiroClienteDto
{
    public int GirGiorno { get; set; }
    public int GirProgr { get; set; }
    public string GirClie { get; set; }
    public int GirFlag { get; set; }
    public string ClCod { get; set; }
    public string ClCliFatt { get; set; }
    public string AnaRag1 { get; set; }
    public string AnaRag2 { get; set; }
    public string AnaIndirizzo { get; set; }
    public string IndirizzoCompleto { get; set; }
    public decimal ClImpFido { get; set; }
    public bool HasSospesoFuoriFido { get; set; }
}
