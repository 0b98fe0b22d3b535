/*
 * Import data carrier for one article. Numeric fields mix types: ArtFConv, ArtPzPeso and ArtPzMinV
 * are double while ArtScoMax is decimal, so arithmetic between them needs explicit conversion.
 * ArtOrdinazioniDay and ArtVenditaDay are strings, not numbers.
 */
namespace TentataVenditaApp.Domains.ImportData.Dtos;

public class ArticoloDto
{
    public int ArtCod { get; set; }
    public string ArtDesc { get; set; }
    public string ArtMinidesc { get; set; }
    public string ArtUmisura { get; set; }
    public int ArtPerciva { get; set; }
    public string ArtSiglaSconto { get; set; }
    public double ArtFConv { get; set; }
    public decimal ArtScoMax { get; set; }
    public bool ArtInventario { get; set; }
    public double ArtPzPeso { get; set; }
    public int ArtPzCf { get; set; }
    public string ArtPzUm { get; set; }
    public double ArtPzMinV { get; set; }
    public string ArtDicitura { get; set; }
    public string ArtOrdinazioniDay { get; set; }
    public string ArtVenditaDay { get; set; }
    public bool ArtLottoEnabled { get; set; }
    public bool ArtScadenzaEnabled { get; set; }
}
