/*
 * Import data carrier for one agent: mostly integer codes and counters, two DateTime fields, one
 * bool and two strings. It has no initializers, so its strings stay null and its dates
 * DateTime.MinValue until the import fills them.
 */
namespace TentataVenditaApp.Domains.ImportData.Dtos;

public class AgenteDto
{
    public int AgeCod { get; set; }
    public int AgeListino { get; set; }
    public string AgeTarga { get; set; }
    public int AgeBollaXf { get; set; }
    public int AgeBollaXe { get; set; }
    public int HeadKmIniz { get; set; }
    public int HeadKmFina { get; set; }
    public int HeadCasse { get; set; }
    public int HeadBidoni { get; set; }
    public int HeadFsCli { get; set; }
    public int HeadLsCli { get; set; }
    public int HeadGiro { get; set; }
    public int HeadFlag { get; set; }
    public int HeadCarbura { get; set; }
    public int HeadAutostra { get; set; }
    public int HeadVarie { get; set; }
    public int HeadPrelievo { get; set; }
    public int HeadVersaCon { get; set; }
    public int HeadVersaAss { get; set; }
    public int HeadNrAss { get; set; }
    public int HeadNrRic { get; set; }
    public DateTime HeadDataOr { get; set; }
    public int HeadGiroP { get; set; }
    public bool HeadOmaSog { get; set; }
    public DateTime HeadDataGiro { get; set; }
    public int AgeDeposito { get; set; }
    public string BancaVersamento { get; set; }
}
