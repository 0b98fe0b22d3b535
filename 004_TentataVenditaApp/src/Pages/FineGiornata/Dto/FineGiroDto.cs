/*
 * Holds the end-of-round figures and derives the settlement from them. The amount due is the
 * takings minus fuel, tolls, sundry expenses and the withdrawal. The deposit is cash plus cheques.
 */
namespace TentataVenditaApp.Pages.FineGiornata.Dto;

public record FineGiroDto
{
    public int Km { get; set; }
    public int KmIniziali { get; set; }
    public decimal Incasso { get; set; }
    public decimal Carburante { get; set; }
    public decimal Autostrada { get; set; }
    public decimal SpeseVarie { get; set; }
    public decimal Prelevato { get; set; }
    public int Nr { get; set; }
    public decimal InAssegni { get; set; }
    public decimal InContanti { get; set; }
    public decimal Versamento => InContanti + InAssegni;
    public decimal DaVersare => Incasso - Carburante - Autostrada - SpeseVarie - Prelevato;
    public decimal DifferenzaACredito => DaVersare - Versamento;
    /// <summary>
    /// A positive difference means less was deposited than was due. For example, takings of 500,
    /// fuel of 50 and a deposit of 400 give 450 - 400 = 50, shown as "Differenza a debito".
    /// </summary>
    public string DifferenzaLabel => DifferenzaACredito == 0 ? "Parità" :
                                     DifferenzaACredito > 0 ? "Differenza a debito" : "Differenza a credito";
}
