namespace TentataVenditaApp.Domains.ImportData.Dtos;

/// <summary>
/// Import record keyed by a string PpeClFo and an article code, with an integer PpeFinoa, a decimal
/// price and two decimal discounts.
/// </summary>
public class PrezzoParticolareDto
{
    public string PpeClFo { get; set; }

    public int PpeCodart { get; set; }

    public int PpeFinoa { get; set; }

    public decimal PpePrezzo { get; set; }

    public decimal PpeSconto1 { get; set; }

    public decimal PpeSconto2 { get; set; }
}
