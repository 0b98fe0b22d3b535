/*
 * Declares the SQLite "Ddt" table row and a separate DTO with no table attribute that holds a
 * document's summary fields, its customer description and the amounts used to compute an
 * outstanding balance. Only the DTO derives values; the table class just stores properties.
 */
using SQLite;

namespace TentataVenditaApp.Domains.Ddt;

[Table("Ddt")]
public class Ddt
{
    /// <summary>
    /// AutoIncrement makes SQLite assign BolRif when the row is inserted.
    /// </summary>
    [AutoIncrement, PrimaryKey]
    public int BolRif { get; set; }
    public DateTime BolData { get; set; }
    public int BolNum { get; set; }
    public int BolAge { get; set; }
    public int BolPagCod { get; set; }
    public decimal BolImponibile { get; set; }
    public decimal BolTotale { get; set; }
    public bool BolDeleted { get; set; }
    public bool BolPrinted { get; set; }
    public int BolPrintCount { get; set; }
    public DateTime? BolPrintedDate { get; set; }
    public string BolCliCons { get; set; } = string.Empty;
    public bool BolForzatura { get; set; }
    public string BolEan { get; set; }
    public decimal SospesoPrecDdt { get; set; }
    public decimal SospesoPrecFattura { get; set; }
    public decimal IncassoTemp { get; set; }
    public int TipoPagamentoTemp { get; set; }
    public bool IsTemporary { get; set; }
}

public class DdtClienteDto
{
    public int BolRif { get; set; } 
    public DateTime BolData { get; set; } 
    public int BolNum { get; set; } 
    public int BolPrintCount { get; set; } 
    public string? BolCliCons { get; set; } 
    public decimal BolTotale { get; set; } 
    public bool BolForzatura { get; set; } 

    public string? AnaDesc { get; set; }

    public decimal IncassoImporto { get; set; }
    public decimal SosIncasso { get; set; }
    public decimal SosTotDoc { get; set; }
    public decimal SosTotAcc { get; set; }
    /// <summary>
    /// Outstanding amount is total minus advance minus collected, e.g. 100 - 30 - 20 gives 50.
    /// </summary>
    public decimal SospesoImporto => SosTotDoc - SosTotAcc - SosIncasso;
    /// <summary>
    /// A negative balance also counts as outstanding, because any nonzero value returns true.
    /// </summary>
    public bool IsSospeso => SospesoImporto != 0;
}
